namespace SOLRETOR.ERP.DataAccess.Data.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Looks up resources by this class's full type name, so the embedded resource file that
        /// holds the "Target" entry must keep a matching name.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(Initial));
        
        /// <summary>
        /// Stored in the migration history table to record that this migration ran. Changing it
        /// makes the database look as if this migration was never applied.
        /// </summary>
        string IMigrationMetadata.Id
        {
            // Entity Framework orders migrations by this Id. The leading timestamp digits must
            // keep this migration before any later one.
            get { return "201804031440578_Initial"; }
        }
        
        /// <summary>
        /// Returning null means no source model is supplied for this migration.
        /// </summary>
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        /// <summary>
        /// The stored model snapshot taken after this migration. Entity Framework compares it with
        /// the current model to find pending changes, so it must stay in step with the Up schema.
        /// </summary>
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
        }

        /// <summary>
        /// Runs in three phases: foreign keys, then indexes, then tables. SQL Server refuses to
        /// drop a table that another table's foreign key still references, so no DropTable can move
        /// above the foreign key drops.
        /// </summary>
        public override void Down()
        {
            // Every foreign key is removed before any table is dropped. The order of the DropTable
            // calls below therefore does not depend on which table references which.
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
            // A self-reference between two RD_BankaHesabi columns, removed together with the
            // table's other key to RD_Banka.
            DropForeignKey("dbo.RD_BankaHesabi", "TahsilHesabiId", "dbo.RD_BankaHesabi");
            DropForeignKey("dbo.RD_BankaHesabi", "BankaId", "dbo.RD_Banka");
            DropForeignKey("dbo.RD_01_BankaFisi", "OzelKodId", "dbo.RD_OzelKod");
            DropForeignKey("dbo.RD_01_BankaFisi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_Depo", "IsyeriId", "dbo.RD_Isyeri");
            // The column-array form builds the index name as "IX_" plus the column names joined by
            // "_". new[] { "DepoId" } targets IX_DepoId.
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
            // Drops the index on the slip number column of RD_01_CariHesapFisi. RD_01_BankaFisi
            // has a matching one below.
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
            // The by-name form gives the same result as new[] { "Kod" }, since both resolve to
            // IX_Kod. The explicit name must match the name the index was created with.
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
            // Any later migration that adds a foreign key to one of these tables must drop that
            // key in its own Down. If it does not, these drops fail while that key still exists.
            DropTable("dbo.RD_01_StokHareketi");
            DropTable("dbo.RD_01_StokFisi");
            // This table has no foreign key or index dropped above, so only its table is removed.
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
            DropTable("dbo.RD_01_BankaFisi");
        }
    }
}
