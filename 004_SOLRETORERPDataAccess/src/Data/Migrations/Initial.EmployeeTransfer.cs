/*
 * Defines the Entity Framework migration that builds the initial database schema of three tables:
 * Car, Employee and EmployeeTransfer. Up routes through CreateTables, and Down drops the same
 * tables in reverse order, so running Up and then Down leaves none of them behind. The migration's
 * Id and its Target model resource come from the other half of this partial class. Every table
 * shares an identity Id primary key and the same audit columns, where CreatedOn/CreatedBy are
 * required and ChangedOn/ChangedBy stay null until a row is edited.
 */
namespace SOLRETOR.ERP.DataAccess.Data.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Initial : DbMigration {
        /// <summary>
        /// Declares no foreign keys or indexes, so columns such as EmployeeId, CarMakerId or
        /// EmployeeGradeId are plain integers and the database does not check that the rows they
        /// point to exist.
        /// </summary>
        private void CreateTables() {
            // Car keeps its own identity Id as the key and a separate required CarId with no
            // uniqueness constraint, so two rows may hold the same CarId; strings declared without
            // nullable: false, such as RegistrationNo, accept nulls.
            this.CreateTable(
                "dbo.Car",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        CarId = c.Int(nullable: false),
                        StatusId = c.Byte(nullable: false),
                        CarMakerId = c.Int(nullable: false),
                        RegistrationNo = c.String(maxLength: 255),
                        Price = c.Double(nullable: false),
                        ModelYear = c.Int(nullable: false),
                        EngineDisplacementCC = c.Double(nullable: false),
                        BasePriceBDT = c.Double(nullable: false),
                        CPriceBDT = c.Double(nullable: false),
                        InsurancePer = c.Double(nullable: false),
                        InsuranceAmt = c.Double(nullable: false),
                        ShortTermHireCharge = c.Double(nullable: false),
                        LongTermHireCharge = c.Double(nullable: false),
                        ExtraKmCharge = c.Double(nullable: false),
                        ShortTermHireChargeGL = c.Double(nullable: false),
                        LongTermHireChargeGL = c.Double(nullable: false),
                        ExtraKmChargeGL = c.Double(nullable: false),
                        ShortTermHireChargeGM = c.Double(nullable: false),
                        LongTermHireChargeGM = c.Double(nullable: false),
                        ExtraKmChargeGM = c.Double(nullable: false),
                        DepreciationPer = c.Double(nullable: false),
                        DepreciationAmt = c.Double(nullable: false),
                        CreatedOn = c.DateTime(nullable: false),
                        CreatedBy = c.Int(nullable: false),
                        ChangedOn = c.DateTime(),
                        ChangedBy = c.Int(),
                        IsDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // FirstName and LastName are the only required strings here, each capped at 50
            // characters; QuotaId, JoiningDate and PersonalFileNo are nullable, while every salary
            // and allowance column is a non-null double.
            this.CreateTable(
                "dbo.Employee",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        StatusId = c.Byte(nullable: false),
                        FirstName = c.String(nullable: false, maxLength: 50),
                        LastName = c.String(nullable: false, maxLength: 50),
                        DOB = c.DateTime(nullable: false),
                        QuotaId = c.Int(),
                        EmployeeType = c.Int(nullable: false),
                        InUse = c.Boolean(nullable: false),
                        EmployeeGradeId = c.Byte(nullable: false),
                        JoiningDate = c.DateTime(),
                        PersonalFileNo = c.Int(),
                        BasicSalary = c.Double(nullable: false),
                        HouseRent = c.Double(nullable: false),
                        MedicalAllowance = c.Double(nullable: false),
                        TransportAllowance = c.Double(nullable: false),
                        TourAllowance = c.Double(nullable: false),
                        MonthlyRetentionsPercent = c.Double(nullable: false),
                        FuelAmount = c.Double(nullable: false),
                        ConveyanceAllowance = c.Double(nullable: false),
                        MobileAllowance = c.Double(nullable: false),
                        EntertainmentAllowance = c.Double(nullable: false),
                        ProvidentFundPercent = c.Double(nullable: false),
                        IncomeTax = c.Double(nullable: false),
                        FestivalBonus = c.Double(nullable: false),
                        OtherAllowance = c.Double(nullable: false),
                        EmployeePicPath = c.String(maxLength: 255),
                        CreatedOn = c.DateTime(nullable: false),
                        CreatedBy = c.Int(nullable: false),
                        ChangedOn = c.DateTime(),
                        ChangedBy = c.Int(),
                        IsDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Each Old_/New_ pair records branch, transfer type and grade before and after a move,
            // and all of them are nullable, so a transfer may record only the fields that change;
            // TransferOrderNo is required and capped at 25 characters.
            this.CreateTable(
                "dbo.EmployeeTransfer",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        EmployeeId = c.Int(nullable: false),
                        StatusId = c.Byte(nullable: false),
                        InUse = c.Boolean(nullable: false),
                        TransferAllowance = c.Double(nullable: false),
                        Old_BranchId = c.Int(),
                        New_BranchId = c.Int(),
                        TransferType = c.Int(),
                        Old_TransferType = c.Int(),
                        New_TransferType = c.Int(),
                        Old_EmployeeGradeId = c.Int(),
                        New_EmployeeGradeId = c.Int(),
                        TransferOrderNo = c.String(nullable: false, maxLength: 25),
                        Remarks = c.String(maxLength: 50),
                        CreatedOn = c.DateTime(nullable: false),
                        CreatedBy = c.Int(nullable: false),
                        ChangedOn = c.DateTime(),
                        ChangedBy = c.Int(),
                        IsDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
        }
        
        /// <summary>
        /// All table creation lives in CreateTables, so Up runs no other schema changes.
        /// </summary>
        public override void Up() {
            this.CreateTables();
        }
        
        /// <summary>
        /// Reverses Up by dropping every table it created; because the tables carry no constraints
        /// between them, this order is not forced by the schema.
        /// </summary>
        public override void Down() {
            // Dropped first as the last table created, and with it go all its transfer rows, since
            // no data is kept aside before the drop.
            this.DropTable("dbo.EmployeeTransfer");
            this.DropTable("dbo.Employee");
            this.DropTable("dbo.Car");
        }
    }
}
