/*
 * One line of a CariHesapFisi, stored in the CariHesapFisSatiri table, with double Borc and Alacak
 * amounts; unlike BankaFisSatiri, its CariKartId is required.
 */
using SOLRETOR.ERP.Common.Attributes.EntityFramework;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [DynamicTable("CariHesapFisSatiri", TabloTuru.Donem)]
    public class CariHesapFisSatiri : BaseEntity
    {
        public int CariHesapFisiId { get; set; }
        public int CariKartId { get; set; }
        public double Borc { get; set; }
        public double Alacak { get; set; }
        public string Aciklama { get; set; }
        public virtual CariHesapFisi CariHesapFisi { get; set; }
        public virtual CariKart CariKart { get; set; }
    }
}
