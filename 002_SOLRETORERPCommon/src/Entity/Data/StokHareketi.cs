using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System;
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Stock movement in a per-period table. Each quantity is stored twice: once in the row's unit
    /// (BirimId) and once in the item's main unit (AnaBirim fields). This class does no conversion,
    /// so both must be filled consistently.
    /// </summary>
    [DynamicTable("StokHareketi", TabloTuru.Donem)]
    public class StokHareketi : BaseEntity
    {
        /// <summary>
        /// Modul and ReferansId identify the source row without a foreign key, so deleting the
        /// source leaves this row in place.
        /// </summary>
        public StokHareketiModul Modul { get; set; }
        public int ReferansId { get; set; }
        public byte Tur { get; set; }
        /// <summary>
        /// Fiş numarası
        /// </summary>
        [Required, MaxLength(50)]
        public string FisNumarasi { get; set; }
        /// <summary>
        /// Fiş tarihi
        /// </summary>
        public DateTime Tarih { get; set; }
        /// <summary>
        /// Stok Id
        /// </summary>
        public int StokId { get; set; }
        /// <summary>
        /// Cari Kart Id
        /// </summary>
        public int? CariKartId { get; set; }
        /// <summary>
        /// Birim Id
        /// </summary>
        public int BirimId { get; set; }
        /// <summary>
        /// Miktar Giriş
        /// </summary>
        public double MiktarGiris { get; set; }
        /// <summary>
        /// Miktar Çıkış
        /// </summary>
        public double MiktarCikis { get; set; }
        /// <summary>
        /// Ana Birim Miktar Girişi
        /// </summary>
        public double AnaBirimMiktarGiris { get; set; }
        /// <summary>
        /// Ana Birim Miktar Çıkışı
        /// </summary>
        public double AnaBirimMiktarCikis { get; set; }
        /// <summary>
        /// Miktar bakiyesi (giriş - çıkış)
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public double MiktarBakiye => MiktarGiris - MiktarCikis;
        /// <summary>
        /// Ana birim miktar bakiyesi (giriş - çıkış)
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public double AnaBirimMiktarBakiye => AnaBirimMiktarGiris - AnaBirimMiktarCikis;
        /// <summary>
        /// Birim fiyatı
        /// </summary>
        public double BirimFiyati { get; set; }
        /// <summary>
        /// Tutar
        /// </summary>
        public double Tutar { get; set; }
        /// <summary>
        /// Depo Id
        /// </summary>
        public int DepoId { get; set; }

        /// <summary>
        /// CariKart is optional. Stok, Birim and Depo are required by their non-nullable keys.
        /// </summary>
        public virtual Stok Stok { get; set; }
        public virtual CariKart CariKart { get; set; }
        public virtual Birim Birim { get; set; }
        public virtual Depo Depo { get; set; }
    }
}
