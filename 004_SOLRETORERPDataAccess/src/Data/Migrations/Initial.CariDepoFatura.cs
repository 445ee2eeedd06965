/*
 * Builds the initial schema and tears it down again. Up creates sixteen tables, each with an
 * identity key, and attaches 28 foreign keys and 28 indexes to them. Down removes exactly those
 * objects in three phases: constraints first, then indexes, then tables in the reverse of creation
 * order. Several movement tables reference themselves and each other in cycles, which is why
 * constraints cannot simply follow table order. The migration Id and target model come from the
 * other part of this partial class.
 */
namespace SOLRETOR.ERP.DataAccess.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class Initial : DbMigration
    {
        /// <summary>
        /// Keys are named Id everywhere except RD_02_Para and SD_01_Sirketler. Reference columns
        /// declared as c.Int() without nullable: false are optional, so such a row can be written
        /// before the row it points to exists. None of the ForeignKey calls pass cascadeDelete, so
        /// deleting a referenced row fails while dependent rows still point at it.
        /// </summary>
        public     override void Up()
        {
            // CariId is the only required reference. The Kasa, Banka and Depo columns and
            // CaprazHareketId are nullable, so a row can be inserted with just CariId and the
            // required scalars. CaprazHareketId points back into this same table. BankaHareketId
            // and KasaHareketId point at tables whose own CariHareketId columns point here, so
            // these links form cycles. Example: to link a CariHareket row and an
            // RD_01_BankaHareketi row both ways, insert one with a null link, insert the other
            // carrying the first one's Id, then update the first row. Every reference column also
            // gets an index.
            CreateTable(
                "dbo.CariHareket",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        CariId = c.Int(nullable: false),
                        KasaId = c.Int(),
                        KasaHareketId = c.Int(),
                        BankaId = c.Int(),
                        BankaHareketId = c.Int(),
                        DepoId = c.Int(),
                        DepoHareketId = c.Int(),
                        HareketTipi = c.Byte(nullable: false),
                        SatirIptalMi = c.Boolean(nullable: false),
                        Aciklama = c.String(),
                        EvrakNo = c.String(maxLength: 50),
                        Tarih = c.DateTime(nullable: false, precision: 0),
                        OlusturmaTarihi = c.DateTime(nullable: false, precision: 0),
                        OlusturanKullanici = c.Int(nullable: false),
                        GuncellemeTarihi = c.DateTime(precision: 0),
                        GuncelleyenKullanici = c.Int(),
                        SilinmeTarihi = c.DateTime(precision: 0),
                        SilenKullanici = c.Int(),
                        AktifMi = c.Boolean(nullable: false),
                        CaprazHareketId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_01_CariKart", t => t.CariId)
                .ForeignKey("dbo.RD_01_BankaKart", t => t.BankaId)
                .ForeignKey("dbo.RD_01_BankaHareketi", t => t.BankaHareketId)
                .ForeignKey("dbo.CariHareket", t => t.CaprazHareketId)
                .ForeignKey("dbo.FD_01_Depo", t => t.DepoId)
                .ForeignKey("dbo.FD_01_DepoHareketi", t => t.DepoHareketId)
                .ForeignKey("dbo.RD_01_KasaKart", t => t.KasaId)
                .ForeignKey("dbo.RD_01_KasaHareketi", t => t.KasaHareketId)
                .Index(t => t.CariId)
                .Index(t => t.KasaId)
                .Index(t => t.KasaHareketId)
                .Index(t => t.BankaId)
                .Index(t => t.BankaHareketId)
                .Index(t => t.DepoId)
                .Index(t => t.DepoHareketId)
                .Index(t => t.CaprazHareketId);
            
            // CariHareket, RD_01_BankaHareketi, RD_01_KasaHareketi and FA_01_Fatura all reference
            // this table through CariId columns. It references nothing itself. CariKodu and
            // CariAdi are required, capped at 50 and 250 characters.
            CreateTable(
                "dbo.RD_01_CariKart",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        CariKodu = c.String(nullable: false, maxLength: 50),
                        CariAdi = c.String(nullable: false, maxLength: 250),
                        CariTipi = c.Byte(nullable: false),
                        OlusturmaTarihi = c.DateTime(nullable: false, precision: 0),
                        OlusturanKullanici = c.Int(nullable: false),
                        GuncellemeTarihi = c.DateTime(precision: 0),
                        GuncelleyenKullanici = c.Int(),
                        SilinmeTarihi = c.DateTime(precision: 0),
                        SilenKullanici = c.Int(),
                        AktifMi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Para_ParaBirimiId is required and points at RD_02_Para's ParaBirimiId key, so each
            // row here needs an existing RD_02_Para row first. All five descriptive strings, Iban
            // included, are required and capped at 50 characters.
            CreateTable(
                "dbo.RD_01_BankaKart",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        BankaKodu = c.String(nullable: false, maxLength: 50),
                        BankaAdi = c.String(nullable: false, maxLength: 50),
                        SubeAdi = c.String(nullable: false, maxLength: 50),
                        HesapNo = c.String(nullable: false, maxLength: 50),
                        Iban = c.String(nullable: false, maxLength: 50),
                        OlusturmaTarihi = c.DateTime(nullable: false, precision: 0),
                        OlusturanKullanici = c.Int(nullable: false),
                        GuncellemeTarihi = c.DateTime(precision: 0),
                        GuncelleyenKullanici = c.Int(),
                        SilinmeTarihi = c.DateTime(precision: 0),
                        SilenKullanici = c.Int(),
                        AktifMi = c.Boolean(nullable: false),
                        Para_ParaBirimiId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_02_Para", t => t.Para_ParaBirimiId)
                .Index(t => t.Para_ParaBirimiId);
            
            // BankaId is the only required reference. CaprazHareketId points to another row of
            // this same table. For example, row 12 may hold CaprazHareketId = 13. Because the
            // column is nullable, the first row of such a pair is inserted with null and updated
            // once the other row exists. CariHareketId and KasaHareketId close cycles with
            // CariHareket and RD_01_KasaHareketi.
            CreateTable(
                "dbo.RD_01_BankaHareketi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        BankaId = c.Int(nullable: false),
                        CariId = c.Int(),
                        CariHareketId = c.Int(),
                        KasaId = c.Int(),
                        KasaHareketId = c.Int(),
                        CaprazHareketId = c.Int(),
                        HareketTipi = c.Byte(nullable: false),
                        SatirIptalMi = c.Boolean(nullable: false),
                        Aciklama = c.String(),
                        EvrakNo = c.String(maxLength: 50),
                        Tarih = c.DateTime(nullable: false, precision: 0),
                        OlusturmaTarihi = c.DateTime(nullable: false, precision: 0),
                        OlusturanKullanici = c.Int(nullable: false),
                        GuncellemeTarihi = c.DateTime(precision: 0),
                        GuncelleyenKullanici = c.Int(),
                        SilinmeTarihi = c.DateTime(precision: 0),
                        SilenKullanici = c.Int(),
                        AktifMi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_01_BankaHareketi", t => t.CaprazHareketId)
                .ForeignKey("dbo.RD_01_BankaKart", t => t.BankaId)
                .ForeignKey("dbo.RD_01_CariKart", t => t.CariId)
                .ForeignKey("dbo.CariHareket", t => t.CariHareketId)
                .ForeignKey("dbo.RD_01_KasaKart", t => t.KasaId)
                .ForeignKey("dbo.RD_01_KasaHareketi", t => t.KasaHareketId)
                .Index(t => t.BankaId)
                .Index(t => t.CariId)
                .Index(t => t.CariHareketId)
                .Index(t => t.KasaId)
                .Index(t => t.KasaHareketId)
                .Index(t => t.CaprazHareketId);
            
            // Same shape as RD_01_BankaKart without HesapNo and Iban: a required Para_ParaBirimiId
            // reference to RD_02_Para, plus required strings of at most 50 characters.
            CreateTable(
                "dbo.RD_01_KasaKart",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KasaKodu = c.String(nullable: false, maxLength: 50),
                        KasaAdi = c.String(nullable: false, maxLength: 50),
                        SubeAdi = c.String(nullable: false, maxLength: 50),
                        OlusturmaTarihi = c.DateTime(nullable: false, precision: 0),
                        OlusturanKullanici = c.Int(nullable: false),
                        GuncellemeTarihi = c.DateTime(precision: 0),
                        GuncelleyenKullanici = c.Int(),
                        SilinmeTarihi = c.DateTime(precision: 0),
                        SilenKullanici = c.Int(),
                        AktifMi = c.Boolean(nullable: false),
                        Para_ParaBirimiId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_02_Para", t => t.Para_ParaBirimiId)
                .Index(t => t.Para_ParaBirimiId);
            
            // CariHareket and RD_01_BankaHareketi both carry KasaId, but this table has no column
            // pointing at RD_01_KasaKart. Every reference here is nullable, so a row needs no
            // other row to exist. CaprazHareketId is self-referencing. CariHareketId and
            // BankaHareketId close cycles with CariHareket and RD_01_BankaHareketi.
            CreateTable(
                "dbo.RD_01_KasaHareketi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        CariId = c.Int(),
                        CariHareketId = c.Int(),
                        BankaId = c.Int(),
                        BankaHareketId = c.Int(),
                        CaprazHareketId = c.Int(),
                        HareketTipi = c.Byte(nullable: false),
                        SatirIptalMi = c.Boolean(nullable: false),
                        Aciklama = c.String(),
                        EvrakNo = c.String(maxLength: 50),
                        Tarih = c.DateTime(nullable: false, precision: 0),
                        OlusturmaTarihi = c.DateTime(nullable: false, precision: 0),
                        OlusturanKullanici = c.Int(nullable: false),
                        GuncellemeTarihi = c.DateTime(precision: 0),
                        GuncelleyenKullanici = c.Int(),
                        SilinmeTarihi = c.DateTime(precision: 0),
                        SilenKullanici = c.Int(),
                        AktifMi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_01_BankaKart", t => t.BankaId)
                .ForeignKey("dbo.RD_01_BankaHareketi", t => t.BankaHareketId)
                .ForeignKey("dbo.RD_01_CariKart", t => t.CariId)
                .ForeignKey("dbo.CariHareket", t => t.CariHareketId)
                .ForeignKey("dbo.RD_01_KasaHareketi", t => t.CaprazHareketId)
                .Index(t => t.CariId)
                .Index(t => t.CariHareketId)
                .Index(t => t.BankaId)
                .Index(t => t.BankaHareketId)
                .Index(t => t.CaprazHareketId);
            
            // Keyed by ParaBirimiId rather than Id. RD_01_BankaKart and RD_01_KasaKart reference
            // that key through required Para_ParaBirimiId columns, so a row here cannot be deleted
            // while either table still points at it. ParaBirimiFarki is a required double.
            CreateTable(
                "dbo.RD_02_Para",
                c => new
                    {
                        ParaBirimiId = c.Int(nullable: false, identity: true),
                        Adi = c.String(nullable: false, maxLength: 50),
                        Sembol = c.String(nullable: false, maxLength: 10),
                        ParaBirimiFarki = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.ParaBirimiId);
            
            // The shared column names carry a DepoKarti suffix here, so properties mapped to this
            // table must use these exact names. CariHareket, FD_01_DepoHareketi and
            // FA_01_FaturaKalemi reference this table through DepoId.
            CreateTable(
                "dbo.FD_01_Depo",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        DepoKodu = c.String(nullable: false, maxLength: 50),
                        DepoAdiDepoKarti = c.String(nullable: false, maxLength: 250),
                        OlusturmaTarihiDepoKarti = c.DateTime(nullable: false, precision: 0),
                        OlusturanKullaniciDepoKarti = c.Int(nullable: false),
                        GuncellemeTarihiDepoKarti = c.DateTime(precision: 0),
                        GuncelleyenKullaniciDepoKarti = c.Int(),
                        SilinmeTarihiDepoKarti = c.DateTime(precision: 0),
                        SilenKullaniciDepoKarti = c.Int(),
                        AktifMiDepoKarti = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // DepoId and UrunId are both required, so each row needs existing FD_01_Depo and
            // FD_01_Urun rows, even though FD_01_Urun is created only after this table. The three
            // Arttir flags and Miktar are required. CariHareket.DepoHareketId points here.
            CreateTable(
                "dbo.FD_01_DepoHareketi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        DepoId = c.Int(nullable: false),
                        UrunId = c.Int(nullable: false),
                        HareketTipi = c.Byte(nullable: false),
                        UrunStokArttir = c.Boolean(nullable: false),
                        UrunDepoArttir = c.Boolean(nullable: false),
                        UrunHareketArttir = c.Boolean(nullable: false),
                        EvrakNo = c.String(maxLength: 50),
                        Aciklama = c.String(),
                        Miktar = c.Int(nullable: false),
                        Tarih = c.DateTime(nullable: false, precision: 0),
                        OlusturmaTarihi = c.DateTime(nullable: false, precision: 0),
                        OlusturanKullanici = c.Int(nullable: false),
                        GuncellemeTarihi = c.DateTime(precision: 0),
                        GuncelleyenKullanici = c.Int(),
                        SilinmeTarihi = c.DateTime(precision: 0),
                        SilenKullanici = c.Int(),
                        AktifMi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.FD_01_Depo", t => t.DepoId)
                .ForeignKey("dbo.FD_01_Urun", t => t.UrunId)
                .Index(t => t.DepoId)
                .Index(t => t.UrunId);
            
            // SonAlisFiyati, Kdv, Indirim and FiyatFarki are required doubles. FD_01_DepoHareketi
            // and FA_01_FaturaKalemi reference this table through UrunId. FS_01_StokHareketi and
            // FD_01_DepoUrunu also hold a UrunId, but without a foreign key.
            CreateTable(
                "dbo.FD_01_Urun",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        UrunKodu = c.String(nullable: false, maxLength: 50),
                        UrunAdi = c.String(nullable: false, maxLength: 250),
                        SonAlisFiyati = c.Double(nullable: false),
                        Kdv = c.Double(nullable: false),
                        Indirim = c.Double(nullable: false),
                        FiyatFarki = c.Double(nullable: false),
                        OlusturmaTarihiUrunKarti = c.DateTime(nullable: false, precision: 0),
                        OlusturanKullaniciUrunKarti = c.Int(nullable: false),
                        GuncellemeTarihiUrunKarti = c.DateTime(precision: 0),
                        GuncelleyenKullaniciUrunKarti = c.Int(),
                        SilinmeTarihiUrunKarti = c.DateTime(precision: 0),
                        SilenKullaniciUrunKarti = c.Int(),
                        AktifMiUrunKarti = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // CariId is the only foreign key. ParaTipi is a required int with no constraint, so
            // the database does not check it against RD_02_Para. Every total column is a required
            // double with no default, so each insert must supply a value, zero included.
            // FA_01_FaturaKalemi and RD_01_OdemePlani reference this table through FaturaId.
            CreateTable(
                "dbo.FA_01_Fatura",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        FaturaTipi = c.Byte(nullable: false),
                        CariId = c.Int(nullable: false),
                        Aciklama = c.String(),
                        FaturaNo = c.String(nullable: false, maxLength: 50),
                        Tarih = c.DateTime(nullable: false, precision: 0),
                        MalToplam = c.Double(nullable: false),
                        IskontoToplam = c.Double(nullable: false),
                        KdvToplam = c.Double(nullable: false),
                        OtvToplam = c.Double(nullable: false),
                        Ozel1 = c.Double(nullable: false),
                        Ozel2 = c.Double(nullable: false),
                        GenelToplam = c.Double(nullable: false),
                        ParaTipi = c.Int(nullable: false),
                        Tevkifat = c.Double(nullable: false),
                        TevkifatNakliye = c.Double(nullable: false),
                        OlusturmaTarihiFaturaKarti = c.DateTime(nullable: false, precision: 0),
                        OlusturanKullaniciFaturaKarti = c.Int(nullable: false),
                        GuncellemeTarihiFaturaKarti = c.DateTime(precision: 0),
                        GuncelleyenKullaniciFaturaKarti = c.Int(),
                        SilinmeTarihiFaturaKarti = c.DateTime(precision: 0),
                        SilenKullaniciFaturaKarti = c.Int(),
                        AktifMiFaturaKarti = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_01_CariKart", t => t.CariId)
                .Index(t => t.CariId);
            
            // FaturaId, UrunId and DepoId are all required foreign keys, so a row can only be
            // written after its FA_01_Fatura, FD_01_Urun and FD_01_Depo rows exist. Kdv and Otv
            // are ints here, while FS_01_StokHareketi declares them as doubles, so mapped property
            // types must match per table. DovizTipi is a plain int with no foreign key.
            CreateTable(
                "dbo.FA_01_FaturaKalemi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        FaturaId = c.Int(nullable: false),
                        UrunId = c.Int(nullable: false),
                        DepoId = c.Int(nullable: false),
                        Miktar = c.Int(nullable: false),
                        Fiyat = c.Double(nullable: false),
                        DovizTipi = c.Int(nullable: false),
                        DovizKuru = c.Double(nullable: false),
                        Iskonto = c.Double(nullable: false),
                        Kdv = c.Int(nullable: false),
                        Otv = c.Int(nullable: false),
                        SipFaturasi = c.Boolean(nullable: false),
                        KrediKartEntegrasyonu = c.Boolean(nullable: false),
                        SipFaturaTutar = c.Double(nullable: false),
                        SifirlaKdv = c.Boolean(nullable: false),
                        OlusturmaTarihiFaturaKalemiKarti = c.DateTime(nullable: false, precision: 0),
                        OlusturanKullaniciFaturaKalemiKarti = c.Int(nullable: false),
                        GuncellemeTarihiFaturaKalemiKarti = c.DateTime(precision: 0),
                        GuncelleyenKullaniciFaturaKalemiKarti = c.Int(),
                        SilinmeTarihiFaturaKalemiKarti = c.DateTime(precision: 0),
                        SilenKullaniciFaturaKalemiKarti = c.Int(),
                        AktifMiFaturaKalemiKarti = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.FA_01_Fatura", t => t.FaturaId)
                .ForeignKey("dbo.FD_01_Depo", t => t.DepoId)
                .ForeignKey("dbo.FD_01_Urun", t => t.UrunId)
                .Index(t => t.FaturaId)
                .Index(t => t.UrunId)
                .Index(t => t.DepoId);
            
            // Each row requires an existing FA_01_Fatura row. OdemeYuzdesi and OdemeTutari are
            // required doubles, and nothing in the schema ties their values to FA_01_Fatura's
            // columns.
            CreateTable(
                "dbo.RD_01_OdemePlani",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        FaturaId = c.Int(nullable: false),
                        OdemeTarihi = c.DateTime(nullable: false, precision: 0),
                        OdemeYuzdesi = c.Double(nullable: false),
                        OdemeTutari = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.FA_01_Fatura", t => t.FaturaId)
                .Index(t => t.FaturaId);
            
            // DepoId, UrunId and FaturaId are required ints, but no foreign key or index is
            // declared. The database therefore accepts any value, lookups on these columns are
            // unindexed, and Down only has to drop the table.
            CreateTable(
                "dbo.FS_01_StokHareketi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        DepoId = c.Int(nullable: false),
                        UrunId = c.Int(nullable: false),
                        FaturaId = c.Int(nullable: false),
                        StokTipi = c.Byte(nullable: false),
                        Miktar = c.Int(nullable: false),
                        Tarih = c.DateTime(nullable: false, precision: 0),
                        Fiyat = c.Double(nullable: false),
                        Iskonto = c.Double(nullable: false),
                        Kdv = c.Double(nullable: false),
                        Otv = c.Double(nullable: false),
                        OlusturmaTarihi = c.DateTime(nullable: false, precision: 0),
                        OlusturanKullanici = c.Int(nullable: false),
                        GuncellemeTarihi = c.DateTime(precision: 0),
                        GuncelleyenKullanici = c.Int(),
                        SilinmeTarihi = c.DateTime(precision: 0),
                        SilenKullanici = c.Int(),
                        AktifMi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Like FS_01_StokHareketi, UrunId and DepoId are required but have no constraint and
            // no index.
            CreateTable(
                "dbo.FD_01_DepoUrunu",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        UrunId = c.Int(nullable: false),
                        DepoId = c.Int(nullable: false),
                        Miktar = c.Int(nullable: false),
                        OlusturmaTarihi = c.DateTime(nullable: false, precision: 0),
                        OlusturanKullanici = c.Int(nullable: false),
                        GuncellemeTarihi = c.DateTime(precision: 0),
                        GuncelleyenKullanici = c.Int(),
                        SilinmeTarihi = c.DateTime(precision: 0),
                        SilenKullanici = c.Int(),
                        AktifMi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Keyed by SirketId, with no foreign keys in either direction. The date columns are
            // spelled OlusturulmaTarihi and GuncellenmeTarihi, unlike OlusturmaTarihi and
            // GuncellemeTarihi in the other tables.
            CreateTable(
                "dbo.SD_01_Sirketler",
                c => new
                    {
                        SirketId = c.Int(nullable: false, identity: true),
                        SirketAdi = c.String(nullable: false, maxLength: 50),
                        OlusturanKullanici = c.Int(nullable: false),
                        GuncelleyenKullanici = c.Int(),
                        SilenKullanici = c.Int(),
                        OlusturulmaTarihi = c.DateTime(nullable: false, precision: 0),
                        GuncellenmeTarihi = c.DateTime(precision: 0),
                        SilinmeTarihi = c.DateTime(precision: 0),
                        AktifMi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.SirketId);
            
        }
        
        /// <summary>
        /// Removal runs in three phases: all 28 foreign keys, then all 28 indexes, then the 16
        /// tables. Constraints must go first. Cycles such as CariHareket with RD_01_BankaHareketi
        /// mean no table order alone lets every table be dropped while its references remain. Each
        /// DropForeignKey passes the dependent table, column and principal table exactly as Up
        /// declared them, because EF derives the constraint name from those three values.
        /// </summary>
        public     override void Down()
        {
            // The order among these DropForeignKey calls does not matter. What matters is that all
            // of them run before any DropTable.
            DropForeignKey("dbo.CariHareket", "KasaHareketId", "dbo.RD_01_KasaHareketi");
            DropForeignKey("dbo.CariHareket", "KasaId", "dbo.RD_01_KasaKart");
            DropForeignKey("dbo.CariHareket", "DepoHareketId", "dbo.FD_01_DepoHareketi");
            DropForeignKey("dbo.CariHareket", "DepoId", "dbo.FD_01_Depo");
            DropForeignKey("dbo.RD_01_KasaHareketi", "CaprazHareketId", "dbo.RD_01_KasaHareketi");
            // Breaks one half of the cycle between RD_01_KasaHareketi and CariHareket. The other
            // half, CariHareket.KasaHareketId, was dropped first.
            DropForeignKey("dbo.RD_01_KasaHareketi", "CariHareketId", "dbo.CariHareket");
            DropForeignKey("dbo.RD_01_KasaHareketi", "CariId", "dbo.RD_01_CariKart");
            DropForeignKey("dbo.RD_01_KasaHareketi", "BankaHareketId", "dbo.RD_01_BankaHareketi");
            DropForeignKey("dbo.RD_01_KasaHareketi", "BankaId", "dbo.RD_01_BankaKart");
            DropForeignKey("dbo.CariHareket", "CaprazHareketId", "dbo.CariHareket");
            // Once this key and the next are gone, nothing references RD_02_Para any more.
            DropForeignKey("dbo.RD_01_KasaKart", "Para_ParaBirimiId", "dbo.RD_02_Para");
            DropForeignKey("dbo.RD_01_BankaKart", "Para_ParaBirimiId", "dbo.RD_02_Para");
            // The earlier drop of RD_01_KasaHareketi.BankaHareketId, together with this one,
            // leaves RD_01_BankaHareketi and RD_01_KasaHareketi with no references to each other.
            DropForeignKey("dbo.RD_01_BankaHareketi", "KasaHareketId", "dbo.RD_01_KasaHareketi");
            DropForeignKey("dbo.RD_01_BankaHareketi", "KasaId", "dbo.RD_01_KasaKart");
            DropForeignKey("dbo.RD_01_BankaHareketi", "CariHareketId", "dbo.CariHareket");
            DropForeignKey("dbo.RD_01_BankaHareketi", "CariId", "dbo.RD_01_CariKart");
            DropForeignKey("dbo.RD_01_BankaHareketi", "BankaId", "dbo.RD_01_BankaKart");
            DropForeignKey("dbo.RD_01_BankaHareketi", "CaprazHareketId", "dbo.RD_01_BankaHareketi");
            // Together with the earlier drop of RD_01_BankaHareketi.CariHareketId, this removes
            // the last link between CariHareket and RD_01_BankaHareketi.
            DropForeignKey("dbo.CariHareket", "BankaHareketId", "dbo.RD_01_BankaHareketi");
            // FD_01_DepoHareketi and the FA_01 tables form no cycles among themselves. Their keys
            // only point toward FD_01_Depo, FD_01_Urun, FA_01_Fatura and RD_01_CariKart.
            DropForeignKey("dbo.FD_01_DepoHareketi", "UrunId", "dbo.FD_01_Urun");
            DropForeignKey("dbo.FD_01_DepoHareketi", "DepoId", "dbo.FD_01_Depo");
            DropForeignKey("dbo.FA_01_FaturaKalemi", "UrunId", "dbo.FD_01_Urun");
            DropForeignKey("dbo.RD_01_OdemePlani", "FaturaId", "dbo.FA_01_Fatura");
            DropForeignKey("dbo.FA_01_FaturaKalemi", "FaturaId", "dbo.FA_01_Fatura");
            DropForeignKey("dbo.FA_01_FaturaKalemi", "DepoId", "dbo.FD_01_Depo");
            DropForeignKey("dbo.FA_01_Fatura", "CariId", "dbo.RD_01_CariKart");
            DropForeignKey("dbo.CariHareket", "BankaId", "dbo.RD_01_BankaKart");
            // This is the last of the 28 keys; after it, no table references another.
            DropForeignKey("dbo.CariHareket", "CariId", "dbo.RD_01_CariKart");
            // DropIndex derives the index name from the table and column list, so each call must
            // name the same single column that Up indexed.
            DropIndex("dbo.RD_01_OdemePlani", new[] { "FaturaId" });
            DropIndex("dbo.FA_01_FaturaKalemi", new[] { "DepoId" });
            DropIndex("dbo.FA_01_FaturaKalemi", new[] { "UrunId" });
            DropIndex("dbo.FA_01_FaturaKalemi", new[] { "FaturaId" });
            DropIndex("dbo.FA_01_Fatura", new[] { "CariId" });
            DropIndex("dbo.FD_01_DepoHareketi", new[] { "UrunId" });
            DropIndex("dbo.FD_01_DepoHareketi", new[] { "DepoId" });
            DropIndex("dbo.RD_01_KasaHareketi", new[] { "CaprazHareketId" });
            DropIndex("dbo.RD_01_KasaHareketi", new[] { "BankaHareketId" });
            DropIndex("dbo.RD_01_KasaHareketi", new[] { "BankaId" });
            DropIndex("dbo.RD_01_KasaHareketi", new[] { "CariHareketId" });
            DropIndex("dbo.RD_01_KasaHareketi", new[] { "CariId" });
            DropIndex("dbo.RD_01_KasaKart", new[] { "Para_ParaBirimiId" });
            DropIndex("dbo.RD_01_BankaHareketi", new[] { "CaprazHareketId" });
            DropIndex("dbo.RD_01_BankaHareketi", new[] { "KasaHareketId" });
            DropIndex("dbo.RD_01_BankaHareketi", new[] { "KasaId" });
            DropIndex("dbo.RD_01_BankaHareketi", new[] { "CariHareketId" });
            DropIndex("dbo.RD_01_BankaHareketi", new[] { "CariId" });
            DropIndex("dbo.RD_01_BankaHareketi", new[] { "BankaId" });
            DropIndex("dbo.RD_01_BankaKart", new[] { "Para_ParaBirimiId" });
            // These are CariHareket's eight indexes, one for each reference column that Up
            // indexed.
            DropIndex("dbo.CariHareket", new[] { "CaprazHareketId" });
            DropIndex("dbo.CariHareket", new[] { "DepoHareketId" });
            DropIndex("dbo.CariHareket", new[] { "DepoId" });
            DropIndex("dbo.CariHareket", new[] { "BankaHareketId" });
            DropIndex("dbo.CariHareket", new[] { "BankaId" });
            DropIndex("dbo.CariHareket", new[] { "KasaHareketId" });
            DropIndex("dbo.CariHareket", new[] { "KasaId" });
            DropIndex("dbo.CariHareket", new[] { "CariId" });
            // Tables are dropped in the exact reverse of Up's creation order, ending with
            // CariHareket, which Up created first.
            DropTable("dbo.SD_01_Sirketler");
            DropTable("dbo.FD_01_DepoUrunu");
            DropTable("dbo.FS_01_StokHareketi");
            DropTable("dbo.RD_01_OdemePlani");
            DropTable("dbo.FA_01_FaturaKalemi");
            DropTable("dbo.FA_01_Fatura");
            DropTable("dbo.FD_01_Urun");
            DropTable("dbo.FD_01_DepoHareketi");
            DropTable("dbo.FD_01_Depo");
            // RD_02_Para is dropped before RD_01_KasaKart and RD_01_BankaKart, which referenced
            // it. That works only because their keys were already dropped above.
            DropTable("dbo.RD_02_Para");
            DropTable("dbo.RD_01_KasaHareketi");
            DropTable("dbo.RD_01_KasaKart");
            DropTable("dbo.RD_01_BankaHareketi");
            DropTable("dbo.RD_01_BankaKart");
            DropTable("dbo.RD_01_CariKart");
            DropTable("dbo.CariHareket");
        }
    }
}
