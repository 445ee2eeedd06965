/*
 * Maps a cash box to RD_Kasa. It adds no members to TanimBaseEntity.
 */
using SOLRETOR.ERP.Common.Attributes.EntityFramework;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [DynamicTable("Kasa", TabloTuru.Firma)]
    public class Kasa : TanimBaseEntity 
    {
        
    }
}
