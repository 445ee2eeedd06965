using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Price card for an item in a company-level table. Tur separates buying and selling prices,
    /// and KDVDahil tells whether Fiyat includes VAT. The account, group code and special code keys
    /// are all optional.
    /// </summary>
    [DynamicTable("StokFiyatKarti", TabloTuru.Firma)]
    public class StokFiyatKarti : TanimBaseEntity 
    {
        /// <summary>
        /// Stok Id
        /// </summary>
        public int StokId { get; set; }
        /// <summary>
        /// Türü
        /// </summary>
        public StokFiyatKartiTuru Tur { get; set; }
        /// <summary>
        /// KDV Dahil
        /// </summary>
        public bool KDVDahil { get; set; }
        /// <summary>
        /// Fiyat
        /// </summary>
        public double Fiyat { get; set; }
        /// <summary>
        /// Cari Id
        /// </summary>
        public int? CariKartId { get; set; }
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
        /// Stok is required. The other links follow their nullable keys.
        /// </summary>
        public virtual Stok Stok { get; set; }
        public virtual CariKart CariKart { get; set; }
        public virtual GrupKodu GrupKodu { get; set; }
        public virtual OzelKod OzelKod { get; set; }
        public virtual OzelKod OzelKod2 { get; set; }
        public virtual OzelKod OzelKod3 { get; set; }
        public virtual OzelKod OzelKod4 { get; set; }
        public virtual OzelKod OzelKod5 { get; set; }
    }
}
