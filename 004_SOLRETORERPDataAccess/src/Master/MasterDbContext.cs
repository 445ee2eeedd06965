/*
 * Entity Framework context for the management database, which holds users, terminals, firms and
 * their periods. Every time EF builds the model it registers an initializer that migrates the
 * schema to the latest version using the Migrations Configuration. Table names are not pluralized,
 * and cascade delete conventions are removed, so deleting a row no longer deletes its dependents
 * by convention.
 */
#region

using System.Data.Entity;
using SOLRETOR.ERP.Common.Entity.Master;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.DataAccess.Master.Migrations;

#endregion

namespace SOLRETOR.ERP.DataAccess.Master {
    public class MasterDbContext : DbContext {
        public virtual DbSet<Kullanici> Kullanicilar { get; set; }

        public virtual DbSet<Terminal> Terminaller { get; set; }

        public virtual DbSet<Firma> Firmalar { get; set; }

        public virtual DbSet<Donem> Donemler { get; set; }

        public MasterDbContext() : base(ConfigINI.ConnectionStringYonetim()) { }

        protected override void OnModelCreating(DbModelBuilder modelBuilder) {
            Database.SetInitializer(
                new MigrateDatabaseToLatestVersion<MasterDbContext, Configuration>());

            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.OneToManyCascadeDeleteConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.ManyToManyCascadeDeleteConvention>();
            base.OnModelCreating(modelBuilder);
        }
    }
}
