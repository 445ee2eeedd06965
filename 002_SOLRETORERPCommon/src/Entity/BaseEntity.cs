using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity
{
    /// <summary>
    /// Every table's key and audit columns. A new record starts active, stamped with the time and
    /// the acting user (USER_ID).
    /// </summary>
    public abstract class BaseEntity
    {
        /// <summary>
        /// The user who acts in this program; set once the user logs in.
        /// </summary>
        public static int USER_ID;

        public int Id { get; set; }
        public bool Aktif { get; set; }
        public DateTime EklenmeTarihi { get; set; }
        public int EkleyenKullaniciId { get; set; }
        public DateTime? DegistirilmeTarihi { get; set; }
        public int? DegistirenKullaniciId { get; set; }

        protected BaseEntity()
        {
            Aktif = true;
            EklenmeTarihi = DateTime.Now;
            EkleyenKullaniciId = USER_ID;
        }
    }

    /// <summary>
    /// Definition records (units, cards, banks...): a code unique in its table and a description.
    /// </summary>
    public abstract class TanimBaseEntity : BaseEntity
    {
        /// <summary>
        /// Kod
        /// </summary>
        [Required, MaxLength(50)]
        [Index("IX_Kod", 1, IsUnique = true)]
        public string Kod { get; set; }
        /// <summary>
        /// Açıklama
        /// </summary>
        [Required, MaxLength(200)]
        public string Aciklama { get; set; }

        public override string ToString()
        {
            return Aciklama;
        }
    }
}
