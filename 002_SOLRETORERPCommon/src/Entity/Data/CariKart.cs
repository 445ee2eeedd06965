using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Account card in a company-level table. Text fields are Required with AllowEmptyStrings, so
    /// they map to NOT NULL columns. Store an empty string rather than null, or validation fails on
    /// save. TCKimlikNumarasi holds at most 11 characters and VergiKimlikNumarasi at most 10.
    /// KullanimDisi marks a card as out of use without deleting it.
    /// </summary>
    [DynamicTable("CariKart", TabloTuru.Firma)]
    public class CariKart : TanimBaseEntity 
    {
        /// <summary>
        /// Adres
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [MaxLength(255)]
        public string Adres { get; set; }
        /// <summary>
        /// İl
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string Il { get; set; }
        /// <summary>
        /// İlçe
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string Ilce { get; set; }
        /// <summary>
        /// Tc kimlik no
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(11)]
        public string TCKimlikNumarasi { get; set; }
        /// <summary>
        /// Vergi kimlik no
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public string VergiKimlikNumarasi { get; set; }
        /// <summary>
        /// Vergi dairesi
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public string VergiDairesi { get; set; }
        /// <summary>
        /// Vergi dairesi Kodu
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string VergiDairesiKodu { get; set; }
        /// <summary>
        /// İlgili Ad Soyad
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public string IlgiliAdSoyad { get; set; }
        /// <summary>
        /// İlgili Telefon
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public string IlgiliTelefon { get; set; }
        /// <summary>
        /// İlgili Email
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public string IlgiliEmail { get; set; }
        /// <summary>
        /// Kullanım dışı
        /// </summary>
        public bool KullanimDisi { get; set; }
        /// <summary>
        /// Grup kodu
        /// </summary>
        public int? GrupKoduId { get; set; }
        /// <summary>
        /// Özel kod 1
        /// </summary>
        public int? OzelKodId { get; set; }
        /// <summary>
        /// Özel kod 2
        /// </summary>
        public int? OzelKod2Id { get; set; }
        /// <summary>
        /// Özel kod 3
        /// </summary>
        public int? OzelKod3Id { get; set; }
        /// <summary>
        /// Özel kod 4
        /// </summary>
        public int? OzelKod4Id { get; set; }
        /// <summary>
        /// Özel kod 5
        /// </summary>
        public int? OzelKod5Id { get; set; }

        /// <summary>
        /// All six code links are optional. The five OzelKod navigations point to one table, and EF
        /// pairs each with its key by name. The first key is OzelKodId, with no 1 in the name.
        /// </summary>
        public virtual GrupKodu GrupKodu { get; set; }
        public virtual OzelKod OzelKod { get; set; }
        public virtual OzelKod OzelKod2 { get; set; }
        public virtual OzelKod OzelKod3 { get; set; }
        public virtual OzelKod OzelKod4 { get; set; }
        public virtual OzelKod OzelKod5 { get; set; }
    }
}
