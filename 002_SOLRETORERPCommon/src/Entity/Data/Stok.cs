using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Item card in a company-level table. An item can have up to three units. Birim2Id and
    /// Birim3Id each come with a multiplier, Carpan2 and Carpan3. All unit fields are nullable, so
    /// code reading them must handle null. KDVAlis and KDVSatis are separate VAT percentages for
    /// buying and selling.
    /// </summary>
    [DynamicTable("Stok", TabloTuru.Firma)]
    public class Stok : TanimBaseEntity 
    {
        /// <summary>
        /// Stok Türü
        /// </summary>
        public StokTuru Tur { get; set; }
        /// <summary>
        /// Birim 1 Id
        /// </summary>
        public int? BirimId { get; set; }
        /// <summary>
        /// Birim 2 Id
        /// </summary>
        public int? Birim2Id { get; set; }
        /// <summary>
        /// Birim 2 Carpan
        /// </summary>
        public double? Carpan2 { get; set; }
        /// <summary>
        /// Birim 3 Id
        /// </summary>
        public int? Birim3Id { get; set; }
        /// <summary>
        /// Birim 3 Carpan
        /// </summary>
        public double? Carpan3 { get; set; }
        /// <summary>
        /// KDV Alış Yüzdesi
        /// </summary>
        public double KDVAlis { get; set; }
        /// <summary>
        /// KDV Satış Yüzdesi
        /// </summary>
        public double KDVSatis { get; set; }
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
        /// Tartılan ürünlerin barkodu
        /// </summary>
        [MaxLength(50)]
        public string TartiliBarkod { get; set; }
        /// <summary>
        /// Kullanım dışı
        /// </summary>
        public bool KullanimDisi { get; set; }

        /// <summary>
        /// There are three navigations to Birim. EF pairs each with BirimId, Birim2Id or Birim3Id
        /// by name.
        /// </summary>
        public virtual Birim Birim { get; set; }
        public virtual Birim Birim2 { get; set; }
        public virtual Birim Birim3 { get; set; }
        public virtual GrupKodu GrupKodu { get; set; }
        public virtual OzelKod OzelKod { get; set; }
        public virtual OzelKod OzelKod2 { get; set; }
        public virtual OzelKod OzelKod3 { get; set; }
        public virtual OzelKod OzelKod4 { get; set; }
        public virtual OzelKod OzelKod5 { get; set; }
        /// <summary>
        /// Collection setters are private and the constructor creates the sets, so they are never
        /// null on a new item.
        /// </summary>
        public virtual ICollection<Barkod> Barkodlar { get; private set; }
        public virtual ICollection<StokFiyatKarti> FiyatKartlari { get; private set; }

        /// <summary>
        /// Inverse of FaturaSatiri.Stok. The lines live in a per-period table while the item is
        /// company-level.
        /// </summary>
        public virtual ICollection<FaturaSatiri> FaturaSatirlari { get; private set; }

        public Stok()
        {
            Barkodlar = new HashSet<Barkod>();
            FiyatKartlari = new HashSet<StokFiyatKarti>();

            FaturaSatirlari = new HashSet<FaturaSatiri>();
        }
    }
}
