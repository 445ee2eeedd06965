namespace SOLRETOR.ERP.DataAccess.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Initial));
        
        string IMigrationMetadata.Id
        {
            get
            {
                return "201608181230364_Initial";
            }
        }
        
        string IMigrationMetadata.Source
        {
            get
            {
                return null;
            }
        }
        
        string IMigrationMetadata.Target
        {
            get
            {
                return Resources.GetString("Target");
            }
        }
        
        public override void Up()
        {
            this.CreateTable("dbo.api_company", c => new
            {
                id = c.Int(nullable: false, identity: true),
                breadcrumbcode = c.Byte(nullable: false),
                parentid = c.Int(nullable: false),
                trees = c.Byte(nullable: false),
                companycode = c.String(nullable: false, maxLength: 50),
                validate = c.DateTime(nullable: false),
                ownershipid = c.Int(nullable: false),
                longitude = c.Double(nullable: false),
                latitude = c.Double(nullable: false),
                descriptions = c.String(maxLength: 255),
                version = c.Int(nullable: false),
                managerid = c.Int(),
                createtime = c.DateTime(nullable: false),
                createuser = c.Int(nullable: false),
                updatetime = c.DateTime(),
                updateuser = c.Int(),
                isdeleted = c.Boolean(nullable: false)
            }).PrimaryKey(t => t.id);
            this.CreateTable("dbo.api_company_lang", c => new
            {
                id = c.Int(nullable: false, identity: true),
                breadcrumbcode = c.Byte(nullable: false),
                parentid = c.Int(nullable: false),
                trees = c.Byte(nullable: false),
                companyname = c.String(nullable: false, maxLength: 50),
                validate = c.DateTime(nullable: false),
                longitude = c.Double(nullable: false),
                latitude = c.Double(nullable: false),
                basecompanyid = c.Int(nullable: false),
                lang = c.Int(nullable: false),
                descriptions = c.String(maxLength: 200),
                createtime = c.DateTime(nullable: false),
                createuser = c.Int(nullable: false),
                updatetime = c.DateTime(),
                updateuser = c.Int(),
                isdeleted = c.Boolean(nullable: false)
            }).PrimaryKey(t => t.id);
            this.CreateTable("dbo.api_company_ownership", c => new
            {
                id = c.Int(nullable: false, identity: true),
                ownershiptype = c.Byte(nullable: false),
                companycode = c.String(nullable: false, maxLength: 50),
                validate = c.DateTime(nullable: false),
                parentid = c.Int(),
                descriptions = c.String(maxLength: 255),
                createtime = c.DateTime(nullable: false),
                createuser = c.Int(nullable: false),
                updatetime = c.DateTime(),
                updateuser = c.Int(),
                isdeleted = c.Boolean(nullable: false)
            }).PrimaryKey(t => t.id);
            this.CreateTable("dbo.api_company_ownership_lang", c => new
            {
                id = c.Int(nullable: false, identity: true),
                lang = c.Byte(nullable: false),
                ownershipname = c.String(nullable: false, maxLength: 50),
                validate = c.DateTime(nullable: false),
                baseownershipid = c.Int(nullable: false),
                descriptions = c.String(maxLength: 200),
                createtime = c.DateTime(nullable: false),
                createuser = c.Int(nullable: false),
                updatetime = c.DateTime(),
                updateuser = c.Int(),
                isdeleted = c.Boolean(nullable: false)
            }).PrimaryKey(t => t.id);
            this.CreateTable("dbo.api_employee", c => new
            {
                id = c.Int(nullable: false, identity: true),
                gender = c.Byte(nullable: false),
                branch = c.Int(),
                nationality = c.Int(),
                employeecode = c.String(nullable: false, maxLength: 50),
                entrytime = c.DateTime(nullable: false),
                descriptions = c.String(maxLength: 255),
                employeetype = c.Int(nullable: false),
                departmentid = c.Int(),
                createtime = c.DateTime(nullable: false),
                createuser = c.Int(nullable: false),
                updatetime = c.DateTime(),
                updateuser = c.Int(),
                isdeleted = c.Boolean(nullable: false)
            }).PrimaryKey(t => t.id);
            this.CreateTable("dbo.api_employee_job", c => new
            {
                id = c.Int(nullable: false, identity: true),
                baseempid = c.Int(nullable: false),
                createtime = c.DateTime(nullable: false, storeType: "date"),
                createuser = c.Int(nullable: false),
                descriptions = c.String(maxLength: 255, defaultValue: null),
                dutydpt = c.Int(nullable: false),
                dutypmt = c.Int(nullable: false),
                empcoverage_post = c.Int(nullable: false),
                entrytime = c.DateTime(nullable: false, storeType: "date"),
                isdeleted = c.Boolean(nullable: false),
                sidejobid = c.String(maxLength: 25),
                updatetime = c.DateTime(nullable: true, storeType: "date"),
                updateuser = c.Int(nullable: true),
                version = c.Int(nullable: false)
            }).PrimaryKey(t => t.id);
            this.CreateTable("dbo.api_employee_lang", c => new
            {
                id = c.Int(nullable: false),
                empname = c.String(nullable: false, maxLength: 50),
                lang = c.Int(nullable: false),
                createtime = c.DateTime(nullable: false),
                createuser = c.Int(nullable: false),
                updatetime = c.DateTime(),
                updateuser = c.Int(),
                isdeleted = c.Boolean(nullable: false)
            }).PrimaryKey(t => t.id);
            this.CreateTable("dbo.appsystems", c => new
            {
                AppSystemId = c.Int(nullable: false, identity: true),
                AliasName = c.String(nullable: false, maxLength: 50, fixedLength: false, defaultValue: null),
                CheckSum = c.Binary(nullable: false, maxLength: 40, fixedLength: true, defaultValue: null),
                CreateTime = c.DateTime(nullable: false, storeType: "date"),
                CreateUser = c.Int(nullable: false),
                Deleted = c.Boolean(nullable: false),
                ParentId = c.Int(),
                SystemCode = c.String(nullable: false, maxLength: 50, fixedLength: false, defaultValue: null),
                Type = c.Int(nullable: false),
                UpdateTime = c.DateTime(storeType: "date"),
                UpdateUser = c.Int(),
                Version = c.Int(nullable: false)
            }).PrimaryKey(t => t.AppSystemId);
            this.CreateTable("dbo.appsystems_lang", c => new
            {
                AppSystemLangId = c.Int(nullable: false, identity: true),
                AppSystemId = c.Int(nullable: false),
                AppSystemName = c.String(nullable: false, maxLength: 50, fixedLength: false, defaultValue: null),
                CheckSum = c.Binary(nullable: false, maxLength: 40, fixedLength: true, defaultValue: null),
                CreateTime = c.DateTime(nullable: false, storeType: "date"),
                CreateUser = c.Int(nullable: false),
                Deleted = c.Boolean(nullable: false),
                Language = c.Int(nullable: false),
                UpdateTime = c.DateTime(storeType: "date"),
                UpdateUser = c.Int(),
                Version = c.Int(nullable: false)
            }).PrimaryKey(t => t.AppSystemLangId);
            this.CreateTable("dbo.positions", c => new
            {
                PositionId = c.Int(nullable: false, identity: true),
                AliasName = c.String(nullable: false, maxLength: 50, fixedLength: false, defaultValue: null),
                CheckSum = c.Binary(nullable: false, maxLength: 40, fixedLength: true, defaultValue: null),
                CreateTime = c.DateTime(nullable: false, storeType: "date"),
                CreateUser = c.Int(nullable: false),
                Deleted = c.Boolean(nullable: false),
                Directive = c.Int(nullable: false),
                DisplayOrder = c.Int(nullable: false),
                ParentId = c.Int(),
                PositionCode = c.String(nullable: false, maxLength: 50, fixedLength: false, defaultValue: null),
                PositionCondition = c.Boolean(nullable: false),
                PositionGrade = c.Int(nullable: false),
                ProductionScale = c.Int(),
                Status = c.Int(nullable: false),
                UpdateTime = c.DateTime(storeType: "date"),
                UpdateUser = c.Int(),
                Version = c.Int(nullable: false)
            }).PrimaryKey(t => t.PositionId);
            this.CreateTable("dbo.positions_lang", c => new
            {
                PositionLangId = c.Int(nullable: false, identity: true),
                PositionName = c.String(nullable: false, maxLength: 50, fixedLength: false, defaultValue: null),
                PositionId = c.Int(nullable: false),
                Language = c.Int(nullable: false),
                CheckSum = c.Binary(nullable: false, maxLength: 40, fixedLength: true, defaultValue: null),
                CreateTime = c.DateTime(nullable: false, storeType: "date"),
                CreateUser = c.Int(nullable: false),
                Deleted = c.Boolean(nullable: false),
                UpdateTime = c.DateTime(storeType: "date"),
                UpdateUser = c.Int(),
                Version = c.Int(nullable: false)
            }).PrimaryKey(t => t.PositionLangId);
        }
        
        public override void Down()
        {
            this.DropTable("dbo.positions_lang");
            this.DropTable("dbo.positions");
            this.DropTable("dbo.appsystems_lang");
            this.DropTable("dbo.appsystems");
            this.DropTable("dbo.api_employee_lang");
            this.DropTable("dbo.api_employee_job");
            this.DropTable("dbo.api_employee");
            this.DropTable("dbo.api_company_ownership_lang");
            this.DropTable("dbo.api_company_ownership");
            this.DropTable("dbo.api_company_lang");
            this.DropTable("dbo.api_company");
        }
    }
}
