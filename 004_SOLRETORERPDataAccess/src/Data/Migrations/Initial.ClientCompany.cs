namespace SOLRETOR.ERP.DataAccess.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "dbo.AccessGroupType",
                c => new
                    {
                        AccessGroupTypeId = c.Int(nullable: false, identity: true),
                        AccessGroupTypeCode = c.String(nullable: false, maxLength: 25),
                        AccessGroupTypeName = c.String(maxLength: 50),
                        UpdatedTimestamp = c.DateTime(nullable: false),
                        UpdatedById = c.Int(nullable: false),
                        EditedTimestamp = c.DateTime(),
                        EditedById = c.Int(),
                        Enabled = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.AccessGroupTypeId);
            
            CreateTable(
                "dbo.AccessGroupRole",
                c => new
                    {
                        AccessGroupRoleId = c.Int(nullable: false, identity: true),
                        AccessGroupTypeId = c.Int(nullable: false),
                        AccessRight = c.Int(),
                        FormTypeId = c.Int(),
                        Enabled = c.Boolean(nullable: false),
                        UpdatedTimestamp = c.DateTime(nullable: false),
                        UpdatedById = c.Int(nullable: false),
                        EditedTimestamp = c.DateTime(),
                        EditedById = c.Int(),
                    })
                .PrimaryKey(t => t.AccessGroupRoleId);
            
            CreateTable(
                "dbo.AccessUserGroup",
                c => new
                    {
                        AccessUserGroupId = c.Int(nullable: false, identity: true),
                        UserId = c.Int(nullable: false),
                        AccessGroupTypeId = c.Int(nullable: false),
                        UpdatedTimestamp = c.DateTime(nullable: false),
                        UpdatedById = c.Int(nullable: false),
                        EditedTimestamp = c.DateTime(),
                        EditedById = c.Int(),
                        Enabled = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.AccessUserGroupId);
            
            CreateTable(
                "dbo.City",
                c => new
                    {
                        CityId = c.Int(nullable: false, identity: true),
                        StateId = c.Int(nullable: false),
                        CityCode = c.String(nullable: false, maxLength: 25),
                        CityName = c.String(maxLength: 50),
                        UpdatedTimestamp = c.DateTime(nullable: false),
                        UpdatedById = c.Int(nullable: false),
                        EditedTimestamp = c.DateTime(),
                        EditedById = c.Int(),
                        Enabled = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.CityId);
            
            CreateTable(
                "dbo.Client",
                c => new
                    {
                        ClientId = c.Int(nullable: false, identity: true),
                        ClientTypeId = c.Int(nullable: false),
                        ClientCode = c.String(nullable: false, maxLength: 25),
                        ClientName = c.String(maxLength: 50),
                        UpdatedTimestamp = c.DateTime(nullable: false),
                        UpdatedById = c.Int(nullable: false),
                        EditedTimestamp = c.DateTime(),
                        EditedById = c.Int(),
                        Enabled = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ClientId);
            
            CreateTable(
                "dbo.ClientMachineMapping",
                c => new
                    {
                        ClientMachineMappingId = c.Int(nullable: false, identity: true),
                        ClientId = c.Int(nullable: false),
                        BranchId = c.Int(nullable: false),
                        MachineType = c.Byte(nullable: false),
                        MachineId = c.String(nullable: false, maxLength: 50),
                        RegisteredDate = c.DateTime(nullable: false),
                        StationNumber = c.Int(nullable: false),
                        CounterId = c.Int(),
                        DevicePrinter = c.String(maxLength: 255),
                        CashBoxAmount = c.Double(nullable: false),
                        CashDrawerHeight = c.Double(nullable: false),
                        PrinterCopies = c.Int(nullable: false),
                        PaperWidth = c.Int(),
                        UpdatedTimestamp = c.DateTime(nullable: false),
                        UpdatedById = c.Int(nullable: false),
                        EditedTimestamp = c.DateTime(),
                        EditedById = c.Int(),
                        Enabled = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ClientMachineMappingId);
            
            CreateTable(
                "dbo.ClientSettings",
                c => new
                    {
                        ClientSettingsId = c.Int(nullable: false, identity: true),
                        ClientId = c.Int(nullable: false),
                        SettingType = c.Byte(nullable: false),
                        SettingValue = c.Int(),
                        SettingCode = c.String(nullable: false, maxLength: 25),
                        SettingName = c.String(maxLength: 50),
                        UpdatedTimestamp = c.DateTime(nullable: false),
                        UpdatedById = c.Int(nullable: false),
                        EditedTimestamp = c.DateTime(),
                        EditedById = c.Int(),
                        Enabled = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ClientSettingsId);
            
            CreateTable(
                "dbo.Company",
                c => new
                    {
                        CompanyId = c.Int(nullable: false, identity: true),
                        CompanyCode = c.String(nullable: false, maxLength: 25),
                        CompanyName = c.String(maxLength: 50),
                        UpdatedTimestamp = c.DateTime(nullable: false),
                        UpdatedById = c.Int(nullable: false),
                        EditedTimestamp = c.DateTime(),
                        EditedById = c.Int(),
                        Enabled = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.CompanyId);
            
            CreateTable(
                "dbo.CompanyDetails",
                c => new
                    {
                        CompanyDetailsId = c.Int(nullable: false, identity: true),
                        CompanyFullName = c.String(nullable: false, maxLength: 255),
                        RegistrationNo = c.String(nullable: false, maxLength: 25),
                        VATNo = c.String(nullable: false, maxLength: 25),
                        TINNo = c.String(nullable: false, maxLength: 11),
                        PINCode = c.String(nullable: false, maxLength: 10),
                        CompanyEmail = c.String(nullable: false, maxLength: 50),
                        ContactNo = c.String(nullable: false, maxLength: 25),
                        Address1 = c.String(nullable: false, maxLength: 50),
                        Address2 = c.String(nullable: false, maxLength: 50),
                        Address3 = c.String(nullable: false, maxLength: 50),
                        IsDefault = c.Boolean(nullable: false),
                        CityId = c.Int(),
                        StateId = c.Int(),
                        CountryId = c.Int(),
                        DistrictId = c.Int(),
                        CurrencyId = c.Int(),
                        FinancialYearId = c.Int(),
                        CompanyCode = c.String(nullable: false, maxLength: 25),
                        CompanyName = c.String(maxLength: 50),
                        UpdatedTimestamp = c.DateTime(nullable: false),
                        UpdatedById = c.Int(nullable: false),
                        EditedTimestamp = c.DateTime(),
                        EditedById = c.Int(),
                        Enabled = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.CompanyDetailsId);
            
            CreateTable(
                "dbo.CompanyPaymentDetails",
                c => new
                    {
                        CompanyPaymentDetailsId = c.Int(nullable: false, identity: true),
                        ClientId = c.Int(nullable: false),
                        Internet = c.Boolean(nullable: false),
                        LastPayment = c.DateTime(nullable: false),
                        Duration = c.Int(nullable: false),
                        StartPayment = c.DateTime(nullable: false),
                        EndPayment = c.DateTime(nullable: false),
                        UpdatedTimestamp = c.DateTime(nullable: false),
                        UpdatedById = c.Int(nullable: false),
                        EditedTimestamp = c.DateTime(),
                        EditedById = c.Int(),
                        Enabled = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.CompanyPaymentDetailsId);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.CompanyPaymentDetails");
            DropTable("dbo.CompanyDetails");
            DropTable("dbo.Company");
            DropTable("dbo.ClientSettings");
            DropTable("dbo.ClientMachineMapping");
            DropTable("dbo.Client");
            DropTable("dbo.City");
            DropTable("dbo.AccessUserGroup");
            DropTable("dbo.AccessGroupRole");
            DropTable("dbo.AccessGroupType");
        }
    }
}
