/*
 * Builds and tears down the schema for quality checks, their stations and station parameters, a
 * quality check category list and a user master, along with the stored procedures that read and
 * write them. Up creates the five tables first and then defines the procedures. The user
 * procedures are altered in place, while the quality check and station procedures are created new.
 * Every table shares the same audit columns, and the write procedures fill them from GETDATE() and
 * an AuditUserId parameter rather than from caller-supplied dates. Deletion is soft throughout:
 * rows are flagged IsActive = 0 and never removed.
 */
namespace SOLRETOR.ERP.DataAccess.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Runs when the migration is applied. Links between tables, such as
        /// QualityCheckStation.QualityCheckId to QualityCheck or StationParameter.StationId to
        /// QualityCheckStation, are plain int columns with no foreign key declared. The database
        /// itself therefore does not stop a station from pointing at a missing quality check.
        /// </summary>
        public override void Up()
        {
            // Each table's key is an identity column, so inserts omit it and SQL Server assigns
            // it. Name is required and capped at 25 characters, and Description is optional at 50;
            // the procedure parameters below use the same limits. CreatedDate and CreatedBy are
            // required, while UpdatedDate and UpdatedBy stay null until the first update or soft
            // delete.
            CreateTable(
                "dbo.QualityCheck",
                c => new
                    {
                        QualityCheckId = c.Int(nullable: false, identity: true),
                        JobId = c.Int(nullable: false),
                        Name = c.String(nullable: false, maxLength: 25),
                        Description = c.String(maxLength: 50),
                        CreatedDate = c.DateTime(nullable: false),
                        CreatedBy = c.Int(nullable: false),
                        UpdatedDate = c.DateTime(),
                        UpdatedBy = c.Int(),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.QualityCheckId);
            
            // QualityCheckCategory has no column linking it to a quality check, station or
            // parameter, and none of the procedures in this migration read or write it.
            CreateTable(
                "dbo.QualityCheckCategory",
                c => new
                    {
                        CategoryId = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 25),
                        Description = c.String(maxLength: 50),
                        CreatedDate = c.DateTime(nullable: false),
                        CreatedBy = c.Int(nullable: false),
                        UpdatedDate = c.DateTime(),
                        UpdatedBy = c.Int(),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.CategoryId);
            
            // Each station belongs to one quality check through QualityCheckId, which the station
            // procedures use both to list stations and to move a station between checks.
            CreateTable(
                "dbo.QualityCheckStation",
                c => new
                    {
                        StationId = c.Int(nullable: false, identity: true),
                        QualityCheckId = c.Int(nullable: false),
                        Name = c.String(nullable: false, maxLength: 25),
                        Description = c.String(maxLength: 50),
                        CreatedDate = c.DateTime(nullable: false),
                        CreatedBy = c.Int(nullable: false),
                        UpdatedDate = c.DateTime(),
                        UpdatedBy = c.Int(),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.StationId);
            
            // MinValue, MaxValue and Precision are optional, but LowerTolerance and UpperTolerance
            // are required doubles, so every insert must supply both tolerances even when no range
            // applies. UnitId, DataTypeId, InstrumentId, MethodId and ResultTypeId are nullable
            // ints with no key declared. No procedure in this migration touches this table.
            CreateTable(
                "dbo.StationParameter",
                c => new
                    {
                        ParameterId = c.Int(nullable: false, identity: true),
                        StationId = c.Int(nullable: false),
                        UnitId = c.Int(),
                        DataTypeId = c.Int(),
                        MinValue = c.Double(),
                        Precision = c.Int(),
                        MaxValue = c.Double(),
                        LowerTolerance = c.Double(nullable: false),
                        UpperTolerance = c.Double(nullable: false),
                        SampleSize = c.Int(),
                        Frequency = c.Int(),
                        SequenceNo = c.Int(),
                        InstrumentId = c.Int(),
                        MethodId = c.Int(),
                        ResultTypeId = c.Int(),
                        Remarks = c.String(maxLength: 50),
                        IsMandatory = c.Boolean(nullable: false),
                        Name = c.String(nullable: false, maxLength: 25),
                        Description = c.String(maxLength: 50),
                        CreatedDate = c.DateTime(nullable: false),
                        CreatedBy = c.Int(nullable: false),
                        UpdatedDate = c.DateTime(),
                        UpdatedBy = c.Int(),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ParameterId);
            
            // FirstName is required at 25 characters and LastName is optional at 50, matching the
            // varchar lengths of the user procedure parameters below.
            CreateTable(
                "dbo.UserMaster",
                c => new
                    {
                        UserId = c.Int(nullable: false, identity: true),
                        FirstName = c.String(nullable: false, maxLength: 25),
                        LastName = c.String(maxLength: 50),
                        CreatedDate = c.DateTime(nullable: false),
                        CreatedBy = c.Int(nullable: false),
                        UpdatedDate = c.DateTime(),
                        UpdatedBy = c.Int(),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.UserId);
            
            // ALTER PROCEDURE needs the procedure to exist already, so this step fails on a
            // database that lacks it. The match is on the start of FirstName only: @FirstName =
            // 'Jo' becomes the pattern 'Jo%', which finds 'John' and 'Joan' but not 'Ajo'.
            // Inactive users are not excluded. Every column is declared as a parameter, but the
            // body reads only @FirstName.
            AlterStoredProcedure(
                "dbo.usp_GetUsersByName",
                p => new
                    {
                        UserId = p.Int(defaultValue: null, storeType: "int"),
                        FirstName = p.String(maxLength: 25, unicode: false, defaultValue: null, storeType: "varchar"),
                        LastName = p.String(maxLength: 50, unicode: false, defaultValue: null, storeType: "varchar"),
                        CreatedDate = p.DateTime(precision: 0, defaultValue: null, storeType: "datetime2"),
                        CreatedBy = p.Int(defaultValue: null, storeType: "int"),
                        UpdatedDate = p.DateTime(precision: 0, defaultValue: null, storeType: "datetime2"),
                        UpdatedBy = p.Int(defaultValue: null, storeType: "int"),
                        IsActive = p.Boolean(defaultValue: null),
                    },
                body:
                    @"SELECT	UserId,
		            FirstName, 
		            LastName,
		            CreatedDate,
		            CreatedBy,
		            UpdatedDate,
		            UpdatedBy,
		            IsActive
		            FROM	[UserMaster]
		            WHERE	FirstName LIKE @FirstName + '%'
		            ORDER BY FirstName ASC"
            );
            
            // Inserts an active user stamped with the server's current time and with @AuditUserId
            // as creator; UpdatedDate and UpdatedBy stay null. The new UserId is not returned by
            // the procedure.
            AlterStoredProcedure(
                "dbo.usp_AddUser",
                p => new
                    {
                        FirstName = p.String(maxLength: 25, unicode: false, defaultValue: null, storeType: "varchar"),
                        LastName = p.String(maxLength: 50, unicode: false, defaultValue: null, storeType: "varchar"),
                        AuditUserId = p.Int(defaultValue: null, storeType: "int"),
                    },
                body:
                    @"INSERT INTO [UserMaster](FirstName,LastName,CreatedDate,CreatedBy,IsActive)
                    VALUES (@FirstName,@LastName,GETDATE(),@AuditUserId,1)"
            );
            
            // Overwrites both names and IsActive from the parameters, so passing IsActive = 1
            // revives a soft-deleted user, and a null @LastName clears the stored last name.
            // Unlike the quality check and station updates, there is no IsActive = 1 guard in the
            // WHERE clause. An unknown UserId updates no rows and raises no error.
            AlterStoredProcedure(
                "dbo.usp_UpdateUserInformation",
                p => new
                    {
                        UserId = p.Int(defaultValue: null, storeType: "int"),
                        FirstName = p.String(maxLength: 25, unicode: false, defaultValue: null, storeType: "varchar"),
                        LastName = p.String(maxLength: 50, unicode: false, defaultValue: null, storeType: "varchar"),
                        AuditUserId = p.Int(defaultValue: null, storeType: "int"),
                        IsActive = p.Boolean(defaultValue: null),
                    },
                body:
                    @"UPDATE [UserMaster]
		            SET FirstName = @FirstName,
		            LastName = @LastName,
		            IsActive = @IsActive,
		            UpdatedDate = GETDATE(),
		            UpdatedBy = @AuditUserId
		            WHERE UserId = @UserId"
            );
            
            // Returns zero or one row, since UserId is the key, and returns it whether the user is
            // active or not.
            AlterStoredProcedure(
                "dbo.usp_GetUserById",
                p => new
                    {
                        UserId = p.Int(defaultValue: null, storeType: "int"),
                    },
                body:
                    @"SELECT UserId,
		            FirstName, 
		            LastName,
		            CreatedDate,
		            CreatedBy,
		            UpdatedDate,
		            UpdatedBy,
		            IsActive
		            FROM [UserMaster]
		            WHERE UserId = @UserId"
            );
            
            // Soft-deletes the user and records who did it and when. Calling it again on an
            // inactive user only re-stamps UpdatedDate and UpdatedBy.
            AlterStoredProcedure(
                "dbo.usp_DeleteUser",
                p => new
                    {
                        UserId = p.Int(defaultValue: null, storeType: "int"),
                        AuditUserId = p.Int(defaultValue: null, storeType: "int"),
                    },
                body:
                    @"UPDATE [UserMaster] SET UpdatedDate = GETDATE(), UpdatedBy = @AuditUserId, IsActive = 0 
		            WHERE UserId = @UserId;"
            );
            
            // With @PagingEnable = 1, @PageIndex is zero-based: @PageSize = 10 and @PageIndex = 2
            // skip 20 rows and return rows 21 to 30 in FirstName order. @TotalCount counts every
            // UserMaster row, active or not, so 45 rows at size 10 mean 5 pages. Any other
            // @PagingEnable value, including null, takes the ELSE branch, which returns all rows
            // and never assigns @TotalCount.
            AlterStoredProcedure(
                "dbo.usp_GetAllUsers",
                p => new
                    {
                        PageSize = p.Int(defaultValue: null, storeType: "int"),
                        PageIndex = p.Int(defaultValue: null, storeType: "int"),
                        TotalCount = p.Int(defaultValue: null, storeType: "int", outParameter: true),
                        PagingEnable = p.Boolean(defaultValue: null),
                    },
                body:
                    @"IF @PagingEnable = 1
                    BEGIN
			            SELECT	UserId,
					            FirstName, 
					            LastName,
					            CreatedDate,
					            CreatedBy,
					            UpdatedDate,
					            UpdatedBy,
					            IsActive
			            FROM	[UserMaster] 
			            ORDER BY FirstName ASC
			            OFFSET (@PageSize * @PageIndex) ROWS
			            FETCH NEXT @PageSize ROWS ONLY;
					
			            SELECT @TotalCount = COUNT(*) FROM [UserMaster]
                    END
                    ELSE
                    BEGIN
			            SELECT	UserId,
					            FirstName, 
					            LastName,
					            CreatedDate,
					            CreatedBy,
					            UpdatedDate,
					            UpdatedBy,
					            IsActive
			            FROM	[UserMaster] 
			            ORDER BY FirstName ASC
					
                    END"
            );
            
            // This is created rather than altered, so the step fails if a procedure of that name
            // already exists. The parameters have no defaults, so callers pass all four.
            // @QualityCheckId is stored as given, with no check that the quality check exists or
            // is active, and the new StationId is not returned.
            CreateStoredProcedure(
                "dbo.usp_AddQualityCheckStation",
                p => new
                    {
                        Name = p.String(maxLength: 25, unicode: false),
                        Description = p.String(maxLength: 50, unicode: false),
                        QualityCheckId = p.Int(),
                        AuditUserId = p.Int(),
                    },
                body:
                    @"INSERT INTO [QualityCheckStation](Name,Description,QualityCheckId,CreatedDate,
					                                    CreatedBy,IsActive)
                        VALUES (@Name,@Description,@QualityCheckId,GETDATE(),@AuditUserId,1);"
            );
            
            // Lists the stations of one quality check by name, inactive ones included.
            // QualityCheckId is not selected, since every returned row shares the value passed in.
            // An unknown id gives an empty result.
            CreateStoredProcedure(
                "dbo.usp_GetAllStationsByQualityCheckId",
                p => new
                    {
                        QualityCheckId = p.Int(),
                    },
                body:
                    @"SELECT	StationId,
						            Name, 
						            Description,
						            CreatedDate,
						            CreatedBy,
						            UpdatedDate,
						            UpdatedBy
					                , IsActive
			                        FROM	[QualityCheckStation] 
			                        WHERE QualityCheckId = @QualityCheckId
			                        ORDER BY Name ASC"
            );
            
            // Only an active station is changed. The IsActive = 1 filter means a soft-deleted
            // station matches no row and the call does nothing, so the IsActive = 1 in SET never
            // revives anything. Passing a different @QualityCheckId moves the station to another
            // quality check.
            CreateStoredProcedure(
                "dbo.usp_UpdateQualityCheckStation",
                p => new
                    {
                        StationId = p.Int(),
                        Name = p.String(maxLength: 25, unicode: false),
                        Description = p.String(maxLength: 50, unicode: false),
                        QualityCheckId = p.Int(),
                        AuditUserId = p.Int(),
                    },
                body:
                    @"UPDATE [QualityCheckStation]
                    SET Name = @Name,
                        Description = @Description,
                        QualityCheckId = @QualityCheckId,
                        UpdatedDate = GETDATE(),
                        UpdatedBy = @AuditUserId,
						IsActive = 1
                    WHERE StationId = @StationId
                    AND IsActive = 1;"
            );
            
            // Returns the station whether active or not, so IsActive in the result is the only
            // sign that it was deleted.
            CreateStoredProcedure(
                "dbo.usp_GetQualityCheckStationById",
                p => new
                    {
                        StationId = p.Int(),
                    },
                body:
                    @"SELECT	StationId,
			                    Name, 
			                    Description,
			                    CreatedDate,
			                    CreatedBy,
			                    UpdatedDate,
			                    UpdatedBy
                                , IsActive
                    FROM [QualityCheckStation]
                    WHERE StationId = @StationId"
            );
            
            // Soft-deletes one station. StationParameter rows that refer to it by StationId are
            // left as they are.
            CreateStoredProcedure(
                "dbo.usp_DeleteQualityCheckStation",
                p => new
                    {
                        StationId = p.Int(),
                        AuditUserId = p.Int(),
                    },
                body:
                    @"UPDATE [QualityCheckStation] SET UpdatedDate = GETDATE(), UpdatedBy = @AuditUserId, IsActive = 0 
		            WHERE StationId = @StationId;"
            );
            
            // Mirrors the station insert: the row starts active, is stamped with GETDATE() and
            // @AuditUserId, and stores @JobId without checking it against anything.
            CreateStoredProcedure(
                "dbo.usp_AddQualityCheck",
                p => new
                    {
                        Name = p.String(maxLength: 25, unicode: false),
                        Description = p.String(maxLength: 50, unicode: false),
                        JobId = p.Int(),
                        AuditUserId = p.Int(),
                    },
                body:
                    @"INSERT INTO [QualityCheck](Name,Description,JobId,CreatedDate,
					                                CreatedBy,IsActive)
                    VALUES (@Name,@Description,@JobId,GETDATE(),@AuditUserId,1);"
            );
            
            // Takes no parameters and returns every quality check, active or soft-deleted, sorted
            // by name and without paging. JobId is not among the returned columns.
            CreateStoredProcedure(
                "dbo.usp_GetAllQualityChecks",
                p => new
                    {
                    },
                body:
                    @"SELECT	QualityCheckId,
					            Name, 
					            Description,
					            CreatedDate,
					            CreatedBy,
					            UpdatedDate,
					            UpdatedBy
                                , IsActive
			                        FROM	[QualityCheck]
			                        ORDER BY Name ASC"
            );
            
            // Uses the same guard as the station update: a soft-deleted quality check matches no
            // row, so the call affects nothing and raises no error. @JobId overwrites the stored
            // job link.
            CreateStoredProcedure(
                "dbo.usp_UpdateQualityCheck",
                p => new
                    {
                        QualityCheckId = p.Int(),
                        Name = p.String(maxLength: 25, unicode: false),
                        Description = p.String(maxLength: 50, unicode: false),
                        JobId = p.Int(),
                        AuditUserId = p.Int(),
                    },
                body:
                    @"UPDATE [QualityCheck]
                    SET Name = @Name,
                        Description = @Description,
                        JobId = @JobId,
                        UpdatedDate = GETDATE(),
                        UpdatedBy = @AuditUserId,
						IsActive = 1
                    WHERE QualityCheckId = @QualityCheckId
                    AND IsActive = 1;"
            );
            
            // Returns the quality check regardless of IsActive. JobId is not selected here either,
            // so the stored job cannot be read back through either quality check query.
            CreateStoredProcedure(
                "dbo.usp_GetQualityCheckById",
                p => new
                    {
                        QualityCheckId = p.Int(),
                    },
                body:
                    @"SELECT	QualityCheckId,
			                    Name, 
			                    Description,
			                    CreatedDate,
			                    CreatedBy,
			                    UpdatedDate,
			                    UpdatedBy
                                , IsActive
                    FROM [QualityCheck]
                    WHERE QualityCheckId = @QualityCheckId"
            );
            
            // Soft-deletes one quality check. Stations whose QualityCheckId points to it keep
            // their own IsActive value.
            CreateStoredProcedure(
                "dbo.usp_DeleteQualityCheck",
                p => new
                    {
                        QualityCheckId = p.Int(),
                        AuditUserId = p.Int(),
                    },
                body:
                    @"UPDATE [QualityCheck] SET UpdatedDate = GETDATE(), UpdatedBy = @AuditUserId, IsActive = 0 
		            WHERE QualityCheckId = @QualityCheckId;"
            );
        }
        
        /// <summary>
        /// Procedures, then tables, are dropped in exactly the reverse of the order Up defines them.
        /// A procedure or table added to Up needs a matching drop here, in the mirrored position.
        /// </summary>
        public override void Down()
        {
            DropStoredProcedure("dbo.usp_DeleteQualityCheck");
            DropStoredProcedure("dbo.usp_GetQualityCheckById");
            DropStoredProcedure("dbo.usp_UpdateQualityCheck");
            DropStoredProcedure("dbo.usp_GetAllQualityChecks");
            DropStoredProcedure("dbo.usp_AddQualityCheck");
            DropStoredProcedure("dbo.usp_DeleteQualityCheckStation");
            DropStoredProcedure("dbo.usp_GetQualityCheckStationById");
            DropStoredProcedure("dbo.usp_UpdateQualityCheckStation");
            DropStoredProcedure("dbo.usp_GetAllStationsByQualityCheckId");
            DropStoredProcedure("dbo.usp_AddQualityCheckStation");
            // This procedure and the five dropped after it were altered by Up rather than created,
            // yet each is dropped here, so after Down none of them exists at all.
            DropStoredProcedure("dbo.usp_GetAllUsers");
            DropStoredProcedure("dbo.usp_DeleteUser");
            DropStoredProcedure("dbo.usp_GetUserById");
            DropStoredProcedure("dbo.usp_UpdateUserInformation");
            DropStoredProcedure("dbo.usp_AddUser");
            DropStoredProcedure("dbo.usp_GetUsersByName");
            // Tables go last. Dropping them removes their rows, so rolling back discards all
            // stored quality check, station, parameter and user data.
            DropTable("dbo.UserMaster");
            DropTable("dbo.StationParameter");
            DropTable("dbo.QualityCheckStation");
            DropTable("dbo.QualityCheckCategory");
            DropTable("dbo.QualityCheck");
        }
    }
}
