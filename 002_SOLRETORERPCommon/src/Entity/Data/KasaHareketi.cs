using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System;
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [DynamicTable("KasaHareketi", TabloTuru.Donem)]
    public class KasaHareketi : BaseEntity
    {
        /// <summary>
        /// Modul names the kind of source, and ReferansId holds that source row's Id. No foreign
        /// key links them, so the database does not check the reference.
        /// </summary>
        public KasaHareketiModul Modul { get; set; }
        public int ReferansId { get; set; }
        /// <summary>
        /// Tur is a plain byte rather than a typed enum.
        /// </summary>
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
        /// Borç
        /// </summary>
        public double Borc { get; set; }
        /// <summary>
        /// Alacak
        /// </summary>
        public double Alacak { get; set; }
        /// <summary>
        /// İşyeri Id
        /// </summary>
        public int IsyeriId { get; set; }
        /// <summary>
        /// Kasa Id
        /// </summary>
        public int KasaId { get; set; }
        /// <summary>
        /// Açıklama
        /// </summary>
        [MaxLength(200)]
        public string Aciklama { get; set; }

        public virtual Kasa Kasa { get; set; }
        public virtual Isyeri Isyeri { get; set; }
    }
}
