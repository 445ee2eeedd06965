/*
 * Adds two nullable default-id columns and two non-null flag columns to Kullanici.
 */
namespace SOLRETOR.ERP.DataAccess.Master.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class DefaultVariables : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Kullanici", "DefaultCariKartId", c => c.Int());
            // The default of false fills existing rows, which a non-null column needs.
            AddColumn("dbo.Kullanici", "Sevkedildi", c => c.Boolean(nullable: false, defaultValue: false));
            AddColumn("dbo.Kullanici", "DefaultKasaId", c => c.Int());
            AddColumn("dbo.Kullanici", "HizliKayit", c => c.Boolean(nullable: false, defaultValue: false));
        }
        
        public override void Down()
        {
            // Drops the columns in reverse order of Up.
            DropColumn("dbo.Kullanici", "HizliKayit");
            DropColumn("dbo.Kullanici", "DefaultKasaId");
            DropColumn("dbo.Kullanici", "Sevkedildi");
            DropColumn("dbo.Kullanici", "DefaultCariKartId");
        }
    }
}
