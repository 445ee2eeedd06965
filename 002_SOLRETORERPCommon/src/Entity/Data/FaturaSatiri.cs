using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Invoice line in a per-period table. FaturaId, StokId and BirimId are not nullable, so every
    /// line needs an invoice, an item and a unit. Amount, VAT base, VAT and net are stored values.
    /// The five discount percentage and amount pairs have no rule linking them here.
    /// </summary>
    [DynamicTable("FaturaSatiri", TabloTuru.Donem)]
    public class FaturaSatiri : BaseEntity
    {
        /// <summary>
        /// Fatura Id
        /// </summary>
        public int FaturaId { get; set; }
        /// <summary>
        /// Fatura Satirı Türü
        /// </summary>
        public FaturaSatiriTuru Tur { get; set; }
        /// <summary>
        /// Stok Id
        /// </summary>
        public int StokId { get; set; }
        /// <summary>
        /// Açıklama
        /// </summary>
        [MaxLength(255)]
        public string Aciklama { get; set; }
        /// <summary>
        /// Miktar
        /// </summary>
        public double Miktar { get; set; }
        /// <summary>
        /// Birim Id
        /// </summary>
        public int BirimId { get; set; }
        /// <summary>
        /// Birim fiyatı
        /// </summary>
        public double BirimFiyati { get; set; }
        /// <summary>
        /// Tutar
        /// </summary>
        public double Tutar { get; set; }
        /// <summary>
        /// KDV Matrahı
        /// </summary>
        public double KDVMatrahi { get; set; }
        /// <summary>
        /// KDV Yüzdesi
        /// </summary>
        public double KDVYuzdesi { get; set; }
        /// <summary>
        /// KDV Tutarı
        /// </summary>
        public double KDVTutari { get; set; }
        /// <summary>
        /// Net Tutar
        /// </summary>
        public double NetTutar { get; set; }
        /// <summary>
        /// İndirim Yüzde 1
        /// </summary>
        public double IndirimYuzdesi1 { get; set; }
        /// <summary>
        /// İndirim Tutarı 1
        /// </summary>
        public double IndirimTutari1 { get; set; }
        /// <summary>
        /// İndirim Yüzde 2
        /// </summary>
        public double IndirimYuzdesi2 { get; set; }
        /// <summary>
        /// İndirim Tutarı 2
        /// </summary>
        public double IndirimTutari2 { get; set; }
        /// <summary>
        /// İndirim Yüzde 3
        /// </summary>
        public double IndirimYuzdesi3 { get; set; }
        /// <summary>
        /// İndirim Tutarı 3
        /// </summary>
        public double IndirimTutari3 { get; set; }
        /// <summary>
        /// İndirim Yüzde 4
        /// </summary>
        public double IndirimYuzdesi4 { get; set; }
        /// <summary>
        /// İndirim Tutarı 4
        /// </summary>
        public double IndirimTutari4 { get; set; }
        /// <summary>
        /// İndirim Yüzde 5
        /// </summary>
        public double IndirimYuzdesi5 { get; set; }
        /// <summary>
        /// İndirim Tutarı 5
        /// </summary>
        public double IndirimTutari5 { get; set; }

        /// <summary>
        /// By naming convention these pair with FaturaId, StokId and BirimId. Stok pairs with
        /// Stok.FaturaSatirlari.
        /// </summary>
        public virtual Fatura Fatura { get; set; }
        public virtual Stok Stok { get; set; }
        public virtual Birim Birim { get; set; }

        public FaturaSatiri()
        {
            // A new line starts with quantity 1. EF sets the stored value after construction, so
            // loaded lines keep their own quantity.
            Miktar = 1;
        }
    }
}
