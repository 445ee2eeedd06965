/*
 * Adds a nullable, self-referencing CaprazHareketId column to RD_01_BankaHareketi, with an index
 * and a foreign key to its own Id, and removes them again.
 */
namespace SOLRETOR.ERP.DataAccess.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class BankaHareketiCaprazhareketId : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.RD_01_BankaHareketi", "CaprazHareketId", c => c.Int());
            CreateIndex("dbo.RD_01_BankaHareketi", "CaprazHareketId");
            AddForeignKey("dbo.RD_01_BankaHareketi", "CaprazHareketId", "dbo.RD_01_BankaHareketi", "Id");
        }
        
        public override void Down()
        {
            // Down drops the key before the index and the column, because the constraint depends
            // on both.
            DropForeignKey("dbo.RD_01_BankaHareketi", "CaprazHareketId", "dbo.RD_01_BankaHareketi");
            DropIndex("dbo.RD_01_BankaHareketi", new[] { "CaprazHareketId" });
            DropColumn("dbo.RD_01_BankaHareketi", "CaprazHareketId");
        }
    }
}
