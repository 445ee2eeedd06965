/*
 * One line of a BankaFisi, stored in the BankaFisSatiri table, with a BankaHesabi, an optional
 * CariKart, an Aciklama and double Borc and Alacak amounts.
 */
using SOLRETOR.ERP.Common.Attributes.EntityFramework;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [DynamicTable("BankaFisSatiri", TabloTuru.Donem)]
    public class BankaFisSatiri : BaseEntity
    {
        public int BankaFisiId { get; set; }
        public int BankaHesabiId { get; set; }
        /// <summary>
        /// Nullable, so a line may reference no CariKart at all.
        /// </summary>
        public int? CariKartId { get; set; }
        public string Aciklama { get; set; }
        public double Borc { get; set; }
        public double Alacak { get; set; }

        public virtual BankaFisi BankaFisi { get; set; }
        public virtual BankaHesabi BankaHesabi { get; set; }
        public virtual CariKart CariKart { get; set; }
    }
}
