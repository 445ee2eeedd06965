using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Utils
{
    #region Modül
    /// <summary>
    /// Modül türü
    /// </summary>
    public enum Modul
    {
        /// <summary>
        /// Faturalar
        /// </summary>
        [Display(Name = "Faturalar")]
        Faturalar = 1,
        /// <summary>
        /// Cari Hesap Fişleri
        /// </summary>
        [Display(Name = "Cari Hesap Fişleri")]
        CariHesapFisleri = 2,
        /// <summary>
        /// Stok İşlemleri
        /// </summary>
        [Display(Name = "Stok İşlemleri")]
        StokIslemleri = 3,
        /// <summary>
        /// Kasa İşlemleri
        /// </summary>
        [Display(Name = "Kasa İşlemleri")]
        KasaIslemleri = 4,
        /// <summary>
        /// Banka İşlemleri
        /// </summary>
        [Display(Name = "Banka İşlemleri")]
        BankaIslemleri = 5,
        /// <summary>
        /// Cek ve Senet Hareketleri
        /// </summary>
        [Display(Name = "Çek ve Senet Hareketleri")]
        CekveSenetHareketleri = 6,


        /// <summary>
        /// Grup kodları
        /// </summary>
        [Display(Name = "Grup Kodu")]
        GrupKodu = 32,
        /// <summary>
        /// Özel kodlar
        /// </summary>
        [Display(Name = "Özel Kod")]
        OzelKod = 33,

        /// <summary>
        /// Cari Kart
        /// </summary>
        [Display(Name = "Cari Kart")]
        CariKart = 64,
        /// <summary>
        /// Stok
        /// </summary>
        [Display(Name = "Stok")]
        Stok = 65,
        /// <summary>
        /// Birim
        /// </summary>
        [Display(Name = "Birim")]
        Birim = 66,
        /// <summary>
        /// Barkod
        /// </summary>
        [Display(Name = "Barkod")]
        Barkod = 67,
        /// <summary>
        /// Stok fiyat kartı
        /// </summary>
        [Display(Name = "Stok Fiyat Kartı")]
        StokFiyatKarti = 68,
        /// <summary>
        /// Banka
        /// </summary>
        [Display(Name = "Banka")]
        Banka = 69,
        /// <summary>
        /// Banka hesabı
        /// </summary>
        [Display(Name = "Banka Hesabı")]
        BankaHesabi = 70,

        /// <summary>
        /// Kasa tanımları
        /// </summary>
        [Display(Name = "Kasa")]
        Kasa = 128,
        /// <summary>
        /// İşyeri tanımları
        /// </summary>
        [Display(Name = "İşyeri")]
        Isyeri = 129,
        /// <summary>
        /// Depo tanımları
        /// </summary>
        [Display(Name = "Depo")]
        Depo = 130,

        /// <summary>
        /// Cari Kart/Borç/Alacak
        /// </summary>
        [Display(Name = "Cari Kart Borç/Alacak")]
        CariKartBorcAlacak = 256,
        /// <summary>
        /// Cari Kart/Borç/Alacak Durumu
        /// </summary>
        [Display(Name = "Cari Kart Borç/Alacak Durumu")]
        CariKartBorcAlacakDurumu = CariKartBorcAlacak + 1,
        /// <summary>
        /// Cari/Firma Kredi Kartı Çekim Ekstre
        /// </summary>
        [Display(Name = "Cari/Firma Kredi Kartı Çekim Ekstre")]
        CariFirmaKrediKartiCekimEkstre = 272,

        SsOrder = 512,
        SsKontrol = 513,
        SsAyar = 514
    }
    #endregion

    #region ModülMenu
    /// <summary>
    /// Modül türleri
    /// </summary>
    public enum ModulMenu
    {
        /// <summary>
        /// Esnaf
        /// </summary>
        [Display(Name = "Esnaf")]
        Esnaf = 0,
        /// <summary>
        /// Faturalar
        /// </summary>
        [Display(Name = "Faturalar")]
        Faturalar = (int)Modul.Faturalar,
        /// <summary>
        /// Cari Hesap Fişleri
        /// </summary>
        [Display(Name = "Cari Hesap Fişleri")]
        CariHesapFisleri = (int)Modul.CariHesapFisleri,
        /// <summary>
        /// Stok İşlemleri
        /// </summary>
        [Display(Name = "Stok İşlemleri")]
        StokIslemleri = (int)Modul.StokIslemleri,
        /// <summary>
        /// Kasa İşlemleri
        /// </summary>
        [Display(Name = "Kasa İşlemleri")]
        KasaIslemleri = (int)Modul.KasaIslemleri,
        /// <summary>
        /// Banka İşlemleri
        /// </summary>
        [Display(Name = "Banka İşlemleri")]
        BankaIslemleri = (int)Modul.BankaIslemleri,
        /// <summary>
        /// Cek ve Senet Hareketleri
        /// </summary>
        [Display(Name = "Çek ve Senet Hareketleri")]
        CekveSenetHareketleri= (int)Modul.CekveSenetHareketleri
    }
    #endregion
}
