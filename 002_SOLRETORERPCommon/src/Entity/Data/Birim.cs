/*
 * Maps a unit to RD_Birim. It adds no members to TanimBaseEntity.
 */
using SOLRETOR.ERP.Common.Attributes.EntityFramework;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [DynamicTable("Birim", TabloTuru.Firma)]
    public class Birim : TanimBaseEntity 
    {
        
    }
}
