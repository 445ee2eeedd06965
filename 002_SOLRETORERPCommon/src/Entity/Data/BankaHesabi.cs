/*
 * Maps a bank account to RD_BankaHesabi. It belongs to one Banka and may point to another
 * BankaHesabi as its collection account.
 */
using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [DynamicTable("BankaHesabi", TabloTuru.Firma)]
    public class BankaHesabi : TanimBaseEntity
    {
        /// <summary>
        /// BankaId and Tur are positions 2 and 3 of the unique IX_Kod index, so uniqueness is
        /// checked together with them.
        /// </summary>
        [Index("IX_Kod", 2, IsUnique = true)]
        public int BankaId { get; set; }
        [Index("IX_Kod", 3, IsUnique = true)]
        public BankaHesapTuru Tur { get; set; }
        /// <summary>
        /// Tahsil hesabı
        /// </summary>
        public int? TahsilHesabiId { get; set; }

        public virtual Banka Banka { get; set; }
        public virtual BankaHesabi TahsilHesabi { get; set; }
    }
}
