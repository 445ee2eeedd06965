/*
 * Maps a warehouse to RD_Depo under one Isyeri. IsyeriId is position 2 of the unique IX_Kod index.
 */
using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [DynamicTable("Depo", TabloTuru.Firma)]
    public class Depo : TanimBaseEntity 
    {
        [Index("IX_Kod", 2, IsUnique = true)]
        public int IsyeriId { get; set; }

        public virtual Isyeri Isyeri { get; set; }
    }
}
