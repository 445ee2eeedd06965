/*
 * Defines the first schema migration for the ERP data layer. Up builds twenty-three tables with
 * their primary keys, foreign keys and indexes, and Down takes that schema apart again. EF
 * Migrations reads the three IMigrationMetadata members to identify the migration and to get the
 * model state it produces. That model text is fetched through a ResourceManager tied to this
 * class. Down works in three passes: foreign keys first, then indexes, then tables. Because of
 * that order, no table drop is blocked by a constraint from another table.
 */
namespace SOLRETOR.ERP.DataAccess.Data.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Resources are looked up under this class's type, and the Target getter is the only
        /// member that reads from it.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(Initial));
        
        /// <summary>
        /// EF Migrations writes this Id into the migrations history table and matches applied
        /// migrations against it. If the string changes after a database has been migrated, the
        /// stored id no longer matches, and the migration counts as pending again.
        /// </summary>
        string IMigrationMetadata.Id
        {
            get { return "201804031440578_Initial"; }
        }
        
        /// <summary>
        /// A null Source means the migration supplies no model state from before it runs.
        /// </summary>
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        /// <summary>
        /// This is the model state that exists once Up has run, read from the resource entry keyed
        /// "Target". Renaming that entry makes the getter return something other than the snapshot
        /// EF expects.
        /// </summary>
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// Creates this program's firm tables; Down drops the same tables, keys and indexes.
        /// </summary>
        public override void Up()
        {
            // The unique index on FisNumarasi covers the whole table, not each IsyeriId. For
            // example, slip number "B-1" under Isyeri 1 blocks another "B-1" under Isyeri 2.
            // IsyeriId cascades, so deleting an Isyeri row removes its slips. OzelKodId is
            // optional and has no cascade, so deleting a referenced OzelKod row is refused while a
            // slip still points to it. The audit columns repeated in every table have no foreign
            // key to any user table here.
            CreateTable(
                "dbo.RD_01_BankaFisi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Tur = c.Byte(nullable: false),
                        FisNumarasi = c.String(nullable: false, maxLength: 50),
                        Tarih = c.DateTime(nullable: false),
                        IsyeriId = c.Int(nullable: false),
                        OzelKodId = c.Int(),
                        Aciklama = c.String(maxLength: 200),
                        ToplamBorc = c.Double(nullable: false),
                        ToplamAlacak = c.Double(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_Isyeri", t => t.IsyeriId, cascadeDelete: true)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKodId)
                .Index(t => t.FisNumarasi, unique: true)
                .Index(t => t.IsyeriId)
                .Index(t => t.OzelKodId);
            
            // Seven tables reference Isyeri, each with a cascade: BankaFisi, Depo, BankaHareketi,
            // CariHesapFisi, CariHesapHareketi, KasaFisi and KasaHareketi. One delete can
            // therefore reach far. Deleting an Isyeri removes its Depo rows, which cascade on to
            // RD_01_Fatura and RD_01_StokHareketi. The Fatura rows then cascade on to
            // RD_01_FaturaSatiri.
            CreateTable(
                "dbo.RD_Isyeri",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Kod = c.String(nullable: false, maxLength: 50),
                        Aciklama = c.String(nullable: false, maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => t.Kod, unique: true);
            
            // IX_Kod is unique on the pair (Kod, IsyeriId), so a depot code only has to be unique
            // within one Isyeri. Kod "D1" may exist under Isyeri 1 and again under Isyeri 2. A
            // second "D1" under Isyeri 1 is rejected.
            CreateTable(
                "dbo.RD_Depo",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        IsyeriId = c.Int(nullable: false),
                        Kod = c.String(nullable: false, maxLength: 50),
                        Aciklama = c.String(nullable: false, maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_Isyeri", t => t.IsyeriId, cascadeDelete: true)
                .Index(t => new { t.Kod, t.IsyeriId }, unique: true, name: "IX_Kod");
            
            // Uniqueness is on (Kod, Tur), so one Kod may repeat under different Tur values. Kod
            // "A" with Tur 1 and Kod "A" with Tur 2 may both exist. Every foreign key that Up
            // points at this table is declared without cascade. That includes the five OzelKod
            // slots in CariKart, Stok and StokFiyatKarti, and CariHesapFisi.YetkiKoduId. So a row
            // cannot be deleted while any of those columns names it.
            CreateTable(
                "dbo.RD_OzelKod",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Tur = c.Int(nullable: false),
                        Kod = c.String(nullable: false, maxLength: 50),
                        Aciklama = c.String(nullable: false, maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => new { t.Kod, t.Tur }, unique: true, name: "IX_Kod");
            
            // Modul and ReferansId have no foreign key, so the database accepts any int and does
            // not tie a movement to the row it came from. BankaHesabiId is required and cascades,
            // so deleting an account deletes its movements. CariKartId and KasaId are optional and
            // do not cascade. FisNumarasi has no index here, so the schema allows repeated
            // numbers.
            CreateTable(
                "dbo.RD_01_BankaHareketi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Modul = c.Int(nullable: false),
                        ReferansId = c.Int(nullable: false),
                        Tur = c.Byte(nullable: false),
                        FisNumarasi = c.String(nullable: false, maxLength: 50),
                        Tarih = c.DateTime(nullable: false),
                        BankaHesabiId = c.Int(nullable: false),
                        CariKartId = c.Int(),
                        Borc = c.Double(nullable: false),
                        Alacak = c.Double(nullable: false),
                        Aciklama = c.String(maxLength: 200),
                        IsyeriId = c.Int(nullable: false),
                        KasaId = c.Int(),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_BankaHesabi", t => t.BankaHesabiId, cascadeDelete: true)
                .ForeignKey("dbo.RD_CariKart", t => t.CariKartId)
                .ForeignKey("dbo.RD_Isyeri", t => t.IsyeriId, cascadeDelete: true)
                .ForeignKey("dbo.RD_Kasa", t => t.KasaId)
                .Index(t => t.BankaHesabiId)
                .Index(t => t.CariKartId)
                .Index(t => t.IsyeriId)
                .Index(t => t.KasaId);
            
            // IX_Kod is unique on (Kod, BankaId, Tur). Code "001" may appear under Banka 1 with
            // Tur 0 and again with Tur 1, but not twice with all three values equal.
            // TahsilHesabiId points back into this same table, is optional and does not cascade.
            // BankaId cascades, so deleting a Banka removes its accounts and then, through
            // BankaHesabiId, those accounts' BankaHareketi rows.
            CreateTable(
                "dbo.RD_BankaHesabi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        BankaId = c.Int(nullable: false),
                        Tur = c.Byte(nullable: false),
                        TahsilHesabiId = c.Int(),
                        Kod = c.String(nullable: false, maxLength: 50),
                        Aciklama = c.String(nullable: false, maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_Banka", t => t.BankaId, cascadeDelete: true)
                .ForeignKey("dbo.RD_BankaHesabi", t => t.TahsilHesabiId)
                .Index(t => new { t.Kod, t.BankaId, t.Tur }, unique: true, name: "IX_Kod")
                .Index(t => t.TahsilHesabiId);
            
            // Kod is unique across all banks. The only table that references Banka is
            // RD_BankaHesabi, and it does so with a cascade.
            CreateTable(
                "dbo.RD_Banka",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Kod = c.String(nullable: false, maxLength: 50),
                        Aciklama = c.String(nullable: false, maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => t.Kod, unique: true);
            
            // Every address, tax and contact string is declared not-null, so an insert needs a
            // value for each one. An empty string still satisfies the column. Lengths are capped,
            // for example 11 characters for TCKimlikNumarasi and 10 for VergiKimlikNumarasi. Only
            // RD_01_CariHesapHareketi cascades from this table. RD_01_Fatura, RD_01_StokFisi,
            // RD_01_StokHareketi, RD_01_BankaHareketi and RD_StokFiyatKarti point here through
            // optional keys without cascade. A CariKart delete is refused while any of those rows
            // names it.
            CreateTable(
                "dbo.RD_CariKart",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Adres = c.String(nullable: false, maxLength: 255),
                        Il = c.String(nullable: false, maxLength: 25),
                        Ilce = c.String(nullable: false, maxLength: 25),
                        TCKimlikNumarasi = c.String(nullable: false, maxLength: 11),
                        VergiKimlikNumarasi = c.String(nullable: false, maxLength: 10),
                        VergiDairesi = c.String(nullable: false, maxLength: 50),
                        VergiDairesiKodu = c.String(nullable: false, maxLength: 25),
                        IlgiliAdSoyad = c.String(nullable: false, maxLength: 50),
                        IlgiliTelefon = c.String(nullable: false, maxLength: 50),
                        IlgiliEmail = c.String(nullable: false, maxLength: 50),
                        KullanimDisi = c.Boolean(nullable: false),
                        GrupKoduId = c.Int(),
                        OzelKodId = c.Int(),
                        OzelKod2Id = c.Int(),
                        OzelKod3Id = c.Int(),
                        OzelKod4Id = c.Int(),
                        OzelKod5Id = c.Int(),
                        Kod = c.String(nullable: false, maxLength: 50),
                        Aciklama = c.String(nullable: false, maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_GrupKodu", t => t.GrupKoduId)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKodId)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKod2Id)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKod3Id)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKod4Id)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKod5Id)
                .Index(t => t.GrupKoduId)
                .Index(t => t.OzelKodId)
                .Index(t => t.OzelKod2Id)
                .Index(t => t.OzelKod3Id)
                .Index(t => t.OzelKod4Id)
                .Index(t => t.OzelKod5Id)
                .Index(t => t.Kod, unique: true);
            
            // The layout matches RD_OzelKod: uniqueness is on (Kod, Tur). CariKart, Stok and
            // StokFiyatKarti reference it through optional keys without cascade, so a code in use
            // cannot be deleted.
            CreateTable(
                "dbo.RD_GrupKodu",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Tur = c.Int(nullable: false),
                        Kod = c.String(nullable: false, maxLength: 50),
                        Aciklama = c.String(nullable: false, maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => new { t.Kod, t.Tur }, unique: true, name: "IX_Kod");
            
            // KasaHareketi is the only table that cascades from Kasa, and there KasaId is
            // required. BankaHareketi, CariHesapFisi, CariHesapHareketi and Fatura point here
            // through optional keys without cascade. A Kasa they name cannot be deleted.
            CreateTable(
                "dbo.RD_Kasa",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Kod = c.String(nullable: false, maxLength: 50),
                        Aciklama = c.String(nullable: false, maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => t.Kod, unique: true);
            
            // Kod is unique across the whole table, so one barcode string belongs to at most one
            // Stok. A Stok may still own many barcodes. Deleting the Stok deletes them through the
            // cascade on StokId.
            CreateTable(
                "dbo.RD_Barkod",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        StokId = c.Int(nullable: false),
                        Kod = c.String(nullable: false, maxLength: 50),
                        Aciklama = c.String(nullable: false, maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_Stok", t => t.StokId, cascadeDelete: true)
                .Index(t => t.StokId)
                .Index(t => t.Kod, unique: true);
            
            // BirimId, Birim2Id and Birim3Id are optional and do not cascade. Nothing in the
            // schema requires Carpan2 or Carpan3 to be set when the matching Birim column is set.
            // TartiliBarkod is neither indexed nor checked against RD_Barkod.Kod. A Stok delete
            // cascades into RD_Barkod, RD_01_FaturaSatiri, RD_StokFiyatKarti and
            // RD_01_StokHareketi.
            CreateTable(
                "dbo.RD_Stok",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Tur = c.Int(nullable: false),
                        BirimId = c.Int(),
                        Birim2Id = c.Int(),
                        Carpan2 = c.Double(),
                        Birim3Id = c.Int(),
                        Carpan3 = c.Double(),
                        KDVAlis = c.Double(nullable: false),
                        KDVSatis = c.Double(nullable: false),
                        GrupKoduId = c.Int(),
                        OzelKodId = c.Int(),
                        OzelKod2Id = c.Int(),
                        OzelKod3Id = c.Int(),
                        OzelKod4Id = c.Int(),
                        OzelKod5Id = c.Int(),
                        TartiliBarkod = c.String(maxLength: 50),
                        KullanimDisi = c.Boolean(nullable: false),
                        Kod = c.String(nullable: false, maxLength: 50),
                        Aciklama = c.String(nullable: false, maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_Birim", t => t.BirimId)
                .ForeignKey("dbo.RD_Birim", t => t.Birim2Id)
                .ForeignKey("dbo.RD_Birim", t => t.Birim3Id)
                .ForeignKey("dbo.RD_GrupKodu", t => t.GrupKoduId)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKodId)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKod2Id)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKod3Id)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKod4Id)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKod5Id)
                .Index(t => t.BirimId)
                .Index(t => t.Birim2Id)
                .Index(t => t.Birim3Id)
                .Index(t => t.GrupKoduId)
                .Index(t => t.OzelKodId)
                .Index(t => t.OzelKod2Id)
                .Index(t => t.OzelKod3Id)
                .Index(t => t.OzelKod4Id)
                .Index(t => t.OzelKod5Id)
                .Index(t => t.Kod, unique: true);
            
            // Birim is referenced in two different ways. RD_Stok points here without cascade, so a
            // unit named by a stock card cannot be deleted. RD_01_FaturaSatiri and
            // RD_01_StokHareketi reference it with a cascade. Deleting a unit that no Stok uses
            // therefore also deletes every invoice line and stock movement recorded in that unit.
            CreateTable(
                "dbo.RD_Birim",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Kod = c.String(nullable: false, maxLength: 50),
                        Aciklama = c.String(nullable: false, maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => t.Kod, unique: true);
            
            // All three foreign keys are required and cascade. Removing the parent Fatura, Stok or
            // Birim removes the line. The five discount percent and amount pairs are each
            // not-null, so an insert must supply all ten values. Tutar, KDVTutari, NetTutar and
            // the discount amounts are stored as given, and the schema derives none of them from
            // the other columns.
            CreateTable(
                "dbo.RD_01_FaturaSatiri",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        FaturaId = c.Int(nullable: false),
                        Tur = c.Byte(nullable: false),
                        StokId = c.Int(nullable: false),
                        Aciklama = c.String(maxLength: 255),
                        Miktar = c.Double(nullable: false),
                        BirimId = c.Int(nullable: false),
                        BirimFiyati = c.Double(nullable: false),
                        Tutar = c.Double(nullable: false),
                        KDVMatrahi = c.Double(nullable: false),
                        KDVYuzdesi = c.Double(nullable: false),
                        KDVTutari = c.Double(nullable: false),
                        NetTutar = c.Double(nullable: false),
                        IndirimYuzdesi1 = c.Double(nullable: false),
                        IndirimTutari1 = c.Double(nullable: false),
                        IndirimYuzdesi2 = c.Double(nullable: false),
                        IndirimTutari2 = c.Double(nullable: false),
                        IndirimYuzdesi3 = c.Double(nullable: false),
                        IndirimTutari3 = c.Double(nullable: false),
                        IndirimYuzdesi4 = c.Double(nullable: false),
                        IndirimTutari4 = c.Double(nullable: false),
                        IndirimYuzdesi5 = c.Double(nullable: false),
                        IndirimTutari5 = c.Double(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_Birim", t => t.BirimId, cascadeDelete: true)
                .ForeignKey("dbo.RD_01_Fatura", t => t.FaturaId, cascadeDelete: true)
                .ForeignKey("dbo.RD_Stok", t => t.StokId, cascadeDelete: true)
                .Index(t => t.FaturaId)
                .Index(t => t.StokId)
                .Index(t => t.BirimId);
            
            // FaturaNumarasi is unique across every invoice. BelgeNumarasi is required but not
            // indexed, so it may repeat. DepoId is required and cascades, so deleting a depot
            // deletes its invoices and, through FaturaId, their lines. The total columns are plain
            // stored values, and nothing in the schema checks them against the lines.
            CreateTable(
                "dbo.RD_01_Fatura",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Tur = c.Byte(nullable: false),
                        FaturaNumarasi = c.String(nullable: false, maxLength: 50),
                        BelgeNumarasi = c.String(nullable: false, maxLength: 50),
                        Tarih = c.DateTime(nullable: false),
                        CariKartId = c.Int(),
                        DepoId = c.Int(nullable: false),
                        KDVDahil = c.Boolean(nullable: false),
                        Durum = c.Byte(nullable: false),
                        SevkTarihi = c.DateTime(),
                        KasaId = c.Int(),
                        GenelIndirimYuzdesi1 = c.Double(nullable: false),
                        GenelIndirimTutari1 = c.Double(nullable: false),
                        GenelIndirimYuzdesi2 = c.Double(nullable: false),
                        GenelIndirimTutari2 = c.Double(nullable: false),
                        GenelIndirimYuzdesi3 = c.Double(nullable: false),
                        GenelIndirimTutari3 = c.Double(nullable: false),
                        GenelIndirimYuzdesi4 = c.Double(nullable: false),
                        GenelIndirimTutari4 = c.Double(nullable: false),
                        GenelIndirimYuzdesi5 = c.Double(nullable: false),
                        GenelIndirimTutari5 = c.Double(nullable: false),
                        ToplamTutar = c.Double(nullable: false),
                        ToplamKDV = c.Double(nullable: false),
                        ToplamIndirim = c.Double(nullable: false),
                        NetTutar = c.Double(nullable: false),
                        Aciklama = c.String(maxLength: 255),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_CariKart", t => t.CariKartId)
                .ForeignKey("dbo.RD_Depo", t => t.DepoId, cascadeDelete: true)
                .ForeignKey("dbo.RD_Kasa", t => t.KasaId)
                .Index(t => t.FaturaNumarasi, unique: true)
                .Index(t => t.CariKartId)
                .Index(t => t.DepoId)
                .Index(t => t.KasaId);
            
            // Kod is unique across the whole table, not per StokId. Two price cards for different
            // stock items cannot share a code. Only StokId cascades. The customer, group and
            // special code keys are optional and block deletion of the rows they name.
            CreateTable(
                "dbo.RD_StokFiyatKarti",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        StokId = c.Int(nullable: false),
                        Tur = c.Byte(nullable: false),
                        KDVDahil = c.Boolean(nullable: false),
                        Fiyat = c.Double(nullable: false),
                        CariKartId = c.Int(),
                        GrupKoduId = c.Int(),
                        OzelKodId = c.Int(),
                        OzelKod2Id = c.Int(),
                        OzelKod3Id = c.Int(),
                        OzelKod4Id = c.Int(),
                        OzelKod5Id = c.Int(),
                        Kod = c.String(nullable: false, maxLength: 50),
                        Aciklama = c.String(nullable: false, maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_CariKart", t => t.CariKartId)
                .ForeignKey("dbo.RD_GrupKodu", t => t.GrupKoduId)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKodId)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKod2Id)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKod3Id)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKod4Id)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKod5Id)
                .ForeignKey("dbo.RD_Stok", t => t.StokId, cascadeDelete: true)
                .Index(t => t.StokId)
                .Index(t => t.CariKartId)
                .Index(t => t.GrupKoduId)
                .Index(t => t.OzelKodId)
                .Index(t => t.OzelKod2Id)
                .Index(t => t.OzelKod3Id)
                .Index(t => t.OzelKod4Id)
                .Index(t => t.OzelKod5Id)
                .Index(t => t.Kod, unique: true);
            
            // FisNumarasi is unique table-wide. OzelKodId and YetkiKoduId both reference
            // RD_OzelKod, each with its own optional, non-cascading key and its own index.
            // IsyeriId is required and cascades.
            CreateTable(
                "dbo.RD_01_CariHesapFisi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Tur = c.Byte(nullable: false),
                        FisNumarasi = c.String(nullable: false, maxLength: 50),
                        Tarih = c.DateTime(nullable: false),
                        Aciklama = c.String(maxLength: 200),
                        IsyeriId = c.Int(nullable: false),
                        KasaId = c.Int(),
                        OzelKodId = c.Int(),
                        YetkiKoduId = c.Int(),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_Isyeri", t => t.IsyeriId, cascadeDelete: true)
                .ForeignKey("dbo.RD_Kasa", t => t.KasaId)
                .ForeignKey("dbo.RD_OzelKod", t => t.OzelKodId)
                .ForeignKey("dbo.RD_OzelKod", t => t.YetkiKoduId)
                .Index(t => t.FisNumarasi, unique: true)
                .Index(t => t.IsyeriId)
                .Index(t => t.KasaId)
                .Index(t => t.OzelKodId)
                .Index(t => t.YetkiKoduId);
            
            // CariKartId is required and cascades, so deleting a customer card also deletes its
            // account movements. Modul is a byte column here, so it holds values 0 to 255, while
            // the Modul column of RD_01_BankaHareketi is an int. ReferansId has no foreign key.
            CreateTable(
                "dbo.RD_01_CariHesapHareketi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Modul = c.Byte(nullable: false),
                        ReferansId = c.Int(nullable: false),
                        Tur = c.Byte(nullable: false),
                        FisNumarasi = c.String(nullable: false, maxLength: 50),
                        Tarih = c.DateTime(nullable: false),
                        CariKartId = c.Int(nullable: false),
                        Borc = c.Double(nullable: false),
                        Alacak = c.Double(nullable: false),
                        Aciklama = c.String(maxLength: 200),
                        IsyeriId = c.Int(nullable: false),
                        KasaId = c.Int(),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_CariKart", t => t.CariKartId, cascadeDelete: true)
                .ForeignKey("dbo.RD_Isyeri", t => t.IsyeriId, cascadeDelete: true)
                .ForeignKey("dbo.RD_Kasa", t => t.KasaId)
                .Index(t => t.CariKartId)
                .Index(t => t.IsyeriId)
                .Index(t => t.KasaId);
            
            // FisNumarasi has no index in this table, so the schema allows the same number twice.
            // The only foreign key is the required, cascading IsyeriId.
            CreateTable(
                "dbo.RD_01_KasaFisi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Tur = c.Byte(nullable: false),
                        FisNumarasi = c.String(nullable: false, maxLength: 50),
                        Tarih = c.DateTime(nullable: false),
                        IsyeriId = c.Int(nullable: false),
                        Aciklama = c.String(maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_Isyeri", t => t.IsyeriId, cascadeDelete: true)
                .Index(t => t.IsyeriId);
            
            // Both KasaId and IsyeriId are required and cascade. A movement row is removed when
            // either its Kasa or its Isyeri is deleted. Modul and ReferansId again carry no
            // foreign key.
            CreateTable(
                "dbo.RD_01_KasaHareketi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Modul = c.Byte(nullable: false),
                        ReferansId = c.Int(nullable: false),
                        Tur = c.Byte(nullable: false),
                        FisNumarasi = c.String(nullable: false, maxLength: 50),
                        Tarih = c.DateTime(nullable: false),
                        Borc = c.Double(nullable: false),
                        Alacak = c.Double(nullable: false),
                        IsyeriId = c.Int(nullable: false),
                        KasaId = c.Int(nullable: false),
                        Aciklama = c.String(maxLength: 200),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_Isyeri", t => t.IsyeriId, cascadeDelete: true)
                .ForeignKey("dbo.RD_Kasa", t => t.KasaId, cascadeDelete: true)
                .Index(t => t.IsyeriId)
                .Index(t => t.KasaId);
            
            // The primary key is Tur, so there is one row per Tur value. Inserting a second row
            // with Tur 3 fails on the key. Tur has no identity, and neither does Id, which is an
            // ordinary not-null int. The caller must supply both values.
            CreateTable(
                "dbo.RD_01_NumaraSablonu",
                c => new
                    {
                        Tur = c.Int(nullable: false),
                        Numara = c.String(nullable: false, maxLength: 50),
                        Id = c.Int(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Tur);
            
            // The only foreign key is the optional CariKartId, which does not cascade. FisNumarasi
            // is not indexed, so the schema does not stop duplicate numbers.
            CreateTable(
                "dbo.RD_01_StokFisi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Tur = c.Byte(nullable: false),
                        FisNumarasi = c.String(nullable: false, maxLength: 50),
                        Tarih = c.DateTime(nullable: false),
                        CariKartId = c.Int(),
                        Aciklama = c.String(maxLength: 255),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_CariKart", t => t.CariKartId)
                .Index(t => t.CariKartId);
            
            // Entry and exit quantities are stored both in the row's own unit and in the AnaBirim
            // columns, and the schema computes neither from the other. StokId, BirimId and DepoId
            // are required and cascade. Deleting any of those parents deletes the movement.
            // CariKartId is optional and only blocks deletion of the customer card.
            CreateTable(
                "dbo.RD_01_StokHareketi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Modul = c.Byte(nullable: false),
                        ReferansId = c.Int(nullable: false),
                        Tur = c.Byte(nullable: false),
                        FisNumarasi = c.String(nullable: false, maxLength: 50),
                        Tarih = c.DateTime(nullable: false),
                        StokId = c.Int(nullable: false),
                        CariKartId = c.Int(),
                        BirimId = c.Int(nullable: false),
                        MiktarGiris = c.Double(nullable: false),
                        MiktarCikis = c.Double(nullable: false),
                        AnaBirimMiktarGiris = c.Double(nullable: false),
                        AnaBirimMiktarCikis = c.Double(nullable: false),
                        BirimFiyati = c.Double(nullable: false),
                        Tutar = c.Double(nullable: false),
                        DepoId = c.Int(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                        EklenmeTarihi = c.DateTime(nullable: false),
                        EkleyenKullaniciId = c.Int(nullable: false),
                        DegistirilmeTarihi = c.DateTime(),
                        DegistirenKullaniciId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_Birim", t => t.BirimId, cascadeDelete: true)
                .ForeignKey("dbo.RD_CariKart", t => t.CariKartId)
                .ForeignKey("dbo.RD_Depo", t => t.DepoId, cascadeDelete: true)
                .ForeignKey("dbo.RD_Stok", t => t.StokId, cascadeDelete: true)
                .Index(t => t.StokId)
                .Index(t => t.CariKartId)
                .Index(t => t.BirimId)
                .Index(t => t.DepoId);
            
        }

        /// <summary>
        /// Down runs each drop kind in its own block. Once the constraints between tables are gone,
        /// the table drops at the end need no particular order.
        /// </summary>
        public override void Down()
        {
            // There are fifty-four foreign key drops, one for each ForeignKey call in Up. Each
            // drop identifies its constraint by dependent table, column and principal table. EF
            // derives the constraint name from those three values, the same way Up named it, so
            // all three must match the Up call exactly.
            DropForeignKey("dbo.RD_01_StokHareketi", "StokId", "dbo.RD_Stok");
            DropForeignKey("dbo.RD_01_StokHareketi", "DepoId", "dbo.RD_Depo");
            DropForeignKey("dbo.RD_01_StokHareketi", "CariKartId", "dbo.RD_CariKart");
            DropForeignKey("dbo.RD_01_StokHareketi", "BirimId", "dbo.RD_Birim");
            DropForeignKey("dbo.RD_01_StokFisi", "CariKartId", "dbo.RD_CariKart");
            DropForeignKey("dbo.RD_01_KasaHareketi", "KasaId", "dbo.RD_Kasa");
            DropForeignKey("dbo.RD_01_KasaHareketi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_KasaFisi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_CariHesapHareketi", "KasaId", "dbo.RD_Kasa");
            DropForeignKey("dbo.RD_01_CariHesapHareketi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_CariHesapHareketi", "CariKartId", "dbo.RD_CariKart");
            DropForeignKey("dbo.RD_01_CariHesapFisi", "YetkiKoduId", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_01_CariHesapFisi", "OzelKodId", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_01_CariHesapFisi", "KasaId", "dbo.RD_Kasa");
            DropForeignKey("dbo.RD_01_CariHesapFisi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_Stok", "OzelKod5Id", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_Stok", "OzelKod4Id", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_Stok", "OzelKod3Id", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_Stok", "OzelKod2Id", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_Stok", "OzelKodId", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_Stok", "GrupKoduId", "dbo.RD_GrupKodu");
            DropForeignKey("dbo.RD_StokFiyatKarti", "StokId", "dbo.RD_Stok");
            DropForeignKey("dbo.RD_StokFiyatKarti", "OzelKod5Id", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_StokFiyatKarti", "OzelKod4Id", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_StokFiyatKarti", "OzelKod3Id", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_StokFiyatKarti", "OzelKod2Id", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_StokFiyatKarti", "OzelKodId", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_StokFiyatKarti", "GrupKoduId", "dbo.RD_GrupKodu");
            DropForeignKey("dbo.RD_StokFiyatKarti", "CariKartId", "dbo.RD_CariKart");
            DropForeignKey("dbo.RD_01_FaturaSatiri", "StokId", "dbo.RD_Stok");
            DropForeignKey("dbo.RD_01_FaturaSatiri", "FaturaId", "dbo.RD_01_Fatura");
            DropForeignKey("dbo.RD_01_Fatura", "KasaId", "dbo.RD_Kasa");
            DropForeignKey("dbo.RD_01_Fatura", "DepoId", "dbo.RD_Depo");
            DropForeignKey("dbo.RD_01_Fatura", "CariKartId", "dbo.RD_CariKart");
            DropForeignKey("dbo.RD_01_FaturaSatiri", "BirimId", "dbo.RD_Birim");
            DropForeignKey("dbo.RD_Stok", "Birim3Id", "dbo.RD_Birim");
            DropForeignKey("dbo.RD_Stok", "Birim2Id", "dbo.RD_Birim");
            DropForeignKey("dbo.RD_Stok", "BirimId", "dbo.RD_Birim");
            DropForeignKey("dbo.RD_Barkod", "StokId", "dbo.RD_Stok");
            DropForeignKey("dbo.RD_01_BankaHareketi", "KasaId", "dbo.RD_Kasa");
            DropForeignKey("dbo.RD_01_BankaHareketi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_BankaHareketi", "CariKartId", "dbo.RD_CariKart");
            DropForeignKey("dbo.RD_CariKart", "OzelKod5Id", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_CariKart", "OzelKod4Id", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_CariKart", "OzelKod3Id", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_CariKart", "OzelKod2Id", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_CariKart", "OzelKodId", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_CariKart", "GrupKoduId", "dbo.RD_GrupKodu");
            DropForeignKey("dbo.RD_01_BankaHareketi", "BankaHesabiId", "dbo.RD_BankaHesabi");
            // The self-reference from TahsilHesabiId is removed here along with the other keys.
            // RD_BankaHesabi can then be dropped without a constraint on it still pointing back at
            // itself.
            DropForeignKey("dbo.RD_BankaHesabi", "TahsilHesabiId", "dbo.RD_BankaHesabi");
            DropForeignKey("dbo.RD_BankaHesabi", "BankaId", "dbo.RD_Banka");
            DropForeignKey("dbo.RD_01_BankaFisi", "OzelKodId", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_01_BankaFisi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_Depo", "IsyeriId", "dbo.RD_Isyeri");
            // Index drops given a column array resolve the name EF generates from those columns,
            // such as IX_DepoId for this call. An index that Up created under an explicit name has
            // to be dropped by that name instead.
            DropIndex("dbo.RD_01_StokHareketi", new[] { "DepoId" });
            DropIndex("dbo.RD_01_StokHareketi", new[] { "BirimId" });
            DropIndex("dbo.RD_01_StokHareketi", new[] { "CariKartId" });
            DropIndex("dbo.RD_01_StokHareketi", new[] { "StokId" });
            DropIndex("dbo.RD_01_StokFisi", new[] { "CariKartId" });
            DropIndex("dbo.RD_01_KasaHareketi", new[] { "KasaId" });
            DropIndex("dbo.RD_01_KasaHareketi", new[] { "IsyeriId" });
            DropIndex("dbo.RD_01_KasaFisi", new[] { "IsyeriId" });
            DropIndex("dbo.RD_01_CariHesapHareketi", new[] { "KasaId" });
            DropIndex("dbo.RD_01_CariHesapHareketi", new[] { "IsyeriId" });
            DropIndex("dbo.RD_01_CariHesapHareketi", new[] { "CariKartId" });
            DropIndex("dbo.RD_01_CariHesapFisi", new[] { "KasaId" });
            DropIndex("dbo.RD_01_CariHesapFisi", new[] { "IsyeriId" });
            DropIndex("dbo.RD_01_CariHesapFisi", new[] { "FisNumarasi" });
            DropIndex("dbo.RD_01_CariHesapFisi", new[] { "YetkiKoduId" });
            DropIndex("dbo.RD_01_CariHesapFisi", new[] { "OzelKodId" });
            DropIndex("dbo.RD_StokFiyatKarti", new[] { "Kod" });
            DropIndex("dbo.RD_StokFiyatKarti", new[] { "OzelKod5Id" });
            DropIndex("dbo.RD_StokFiyatKarti", new[] { "OzelKod4Id" });
            DropIndex("dbo.RD_StokFiyatKarti", new[] { "OzelKod3Id" });
            DropIndex("dbo.RD_StokFiyatKarti", new[] { "OzelKod2Id" });
            DropIndex("dbo.RD_StokFiyatKarti", new[] { "OzelKodId" });
            DropIndex("dbo.RD_StokFiyatKarti", new[] { "GrupKoduId" });
            DropIndex("dbo.RD_StokFiyatKarti", new[] { "CariKartId" });
            DropIndex("dbo.RD_StokFiyatKarti", new[] { "StokId" });
            DropIndex("dbo.RD_01_Fatura", new[] { "KasaId" });
            DropIndex("dbo.RD_01_Fatura", new[] { "DepoId" });
            DropIndex("dbo.RD_01_Fatura", new[] { "CariKartId" });
            DropIndex("dbo.RD_01_Fatura", new[] { "FaturaNumarasi" });
            DropIndex("dbo.RD_01_FaturaSatiri", new[] { "BirimId" });
            DropIndex("dbo.RD_01_FaturaSatiri", new[] { "StokId" });
            DropIndex("dbo.RD_01_FaturaSatiri", new[] { "FaturaId" });
            DropIndex("dbo.RD_Birim", new[] { "Kod" });
            DropIndex("dbo.RD_Stok", new[] { "Kod" });
            DropIndex("dbo.RD_Stok", new[] { "OzelKod5Id" });
            DropIndex("dbo.RD_Stok", new[] { "OzelKod4Id" });
            DropIndex("dbo.RD_Stok", new[] { "OzelKod3Id" });
            DropIndex("dbo.RD_Stok", new[] { "OzelKod2Id" });
            DropIndex("dbo.RD_Stok", new[] { "OzelKodId" });
            DropIndex("dbo.RD_Stok", new[] { "GrupKoduId" });
            DropIndex("dbo.RD_Stok", new[] { "Birim3Id" });
            DropIndex("dbo.RD_Stok", new[] { "Birim2Id" });
            DropIndex("dbo.RD_Stok", new[] { "BirimId" });
            DropIndex("dbo.RD_Barkod", new[] { "Kod" });
            DropIndex("dbo.RD_Barkod", new[] { "StokId" });
            DropIndex("dbo.RD_Kasa", new[] { "Kod" });
            // Four composite indexes in Up were given the name IX_Kod, on GrupKodu, BankaHesabi,
            // OzelKod and Depo. SQL Server scopes index names to their table, so the table
            // argument picks which one each call removes.
            DropIndex("dbo.RD_GrupKodu", "IX_Kod");
            DropIndex("dbo.RD_CariKart", new[] { "Kod" });
            DropIndex("dbo.RD_CariKart", new[] { "OzelKod5Id" });
            DropIndex("dbo.RD_CariKart", new[] { "OzelKod4Id" });
            DropIndex("dbo.RD_CariKart", new[] { "OzelKod3Id" });
            DropIndex("dbo.RD_CariKart", new[] { "OzelKod2Id" });
            DropIndex("dbo.RD_CariKart", new[] { "OzelKodId" });
            DropIndex("dbo.RD_CariKart", new[] { "GrupKoduId" });
            DropIndex("dbo.RD_Banka", new[] { "Kod" });
            DropIndex("dbo.RD_BankaHesabi", new[] { "TahsilHesabiId" });
            DropIndex("dbo.RD_BankaHesabi", "IX_Kod");
            DropIndex("dbo.RD_01_BankaHareketi", new[] { "KasaId" });
            DropIndex("dbo.RD_01_BankaHareketi", new[] { "IsyeriId" });
            DropIndex("dbo.RD_01_BankaHareketi", new[] { "CariKartId" });
            DropIndex("dbo.RD_01_BankaHareketi", new[] { "BankaHesabiId" });
            DropIndex("dbo.RD_OzelKod", "IX_Kod");
            DropIndex("dbo.RD_Depo", "IX_Kod");
            DropIndex("dbo.RD_Isyeri", new[] { "Kod" });
            DropIndex("dbo.RD_01_BankaFisi", new[] { "IsyeriId" });
            DropIndex("dbo.RD_01_BankaFisi", new[] { "OzelKodId" });
            DropIndex("dbo.RD_01_BankaFisi", new[] { "FisNumarasi" });
            // Tables are dropped in exactly the reverse of their creation order in Up. Every
            // foreign key was dropped earlier in this method, so no DropTable here is refused
            // because of a reference from another table.
            DropTable("dbo.RD_01_StokHareketi");
            DropTable("dbo.RD_01_StokFisi");
            DropTable("dbo.RD_01_NumaraSablonu");
            DropTable("dbo.RD_01_KasaHareketi");
            DropTable("dbo.RD_01_KasaFisi");
            DropTable("dbo.RD_01_CariHesapHareketi");
            DropTable("dbo.RD_01_CariHesapFisi");
            DropTable("dbo.RD_StokFiyatKarti");
            DropTable("dbo.RD_01_Fatura");
            DropTable("dbo.RD_01_FaturaSatiri");
            DropTable("dbo.RD_Birim");
            DropTable("dbo.RD_Stok");
            DropTable("dbo.RD_Barkod");
            DropTable("dbo.RD_Kasa");
            DropTable("dbo.RD_GrupKodu");
            DropTable("dbo.RD_CariKart");
            DropTable("dbo.RD_Banka");
            DropTable("dbo.RD_BankaHesabi");
            DropTable("dbo.RD_01_BankaHareketi");
            DropTable("dbo.RD_OzelKod");
            DropTable("dbo.RD_Depo");
            DropTable("dbo.RD_Isyeri");
            // RD_01_BankaFisi was the first table Up created, and it is the last one dropped,
            // which leaves the database without any table from this migration.
            DropTable("dbo.RD_01_BankaFisi");
        }
    }
}
