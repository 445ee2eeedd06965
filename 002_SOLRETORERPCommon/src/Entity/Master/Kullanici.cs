using SOLRETOR.ERP.Common.Utils;
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Master
{
    /// <summary>
    /// A user of the program, kept in the management database (dbo.Kullanici) for every firm.
    /// </summary>
    public class Kullanici
    {
        public int Id { get; set; }
        /// <summary>
        /// Kullanıcı adı
        /// </summary>
        [Required, MaxLength(50)]
        public string KullaniciAdi { get; set; }
        /// <summary>
        /// Şifre
        /// </summary>
        [Required, MaxLength(50)]
        public string Sifre { get; set; }
        /// <summary>
        /// Ad
        /// </summary>
        [Required, MaxLength(50)]
        public string Ad { get; set; }
        /// <summary>
        /// Soyad
        /// </summary>
        [Required, MaxLength(50)]
        public string Soyad { get; set; }
        [MaxLength(100)]
        public string Email { get; set; }
        [MaxLength(50)]
        public string TelefonNumarasi { get; set; }
        /// <summary>
        /// The page the main program opens with.
        /// </summary>
        public ModulMenu Sayfa { get; set; }
        public int? DefaultCariKartId { get; set; }
        public int? DefaultKasaId { get; set; }
        /// <summary>
        /// Hızlı kayıt: a saved sale is followed by a new sale.
        /// </summary>
        public bool HizliKayit { get; set; }
        /// <summary>
        /// New invoices start as shipped.
        /// </summary>
        public bool Sevkedildi { get; set; }
    }
}
