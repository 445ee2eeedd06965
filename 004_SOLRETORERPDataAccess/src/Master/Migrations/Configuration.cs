#region

using System.Data.Entity.Migrations;

#endregion

namespace SOLRETOR.ERP.DataAccess.Master.Migrations {
    internal sealed class Configuration : DbMigrationsConfiguration<MasterDbContext> {
        public Configuration() {
            AutomaticMigrationDataLossAllowed = true;
            AutomaticMigrationsEnabled = true;
            // Migration history rows are matched by this key, so changing it hides earlier
            // history.
            ContextKey = "SOLRETOR.ERP.DataAccess.Master.MasterDbContext";
            MigrationsDirectory = @"Master\Migrations";
        }

        protected override void Seed(MasterDbContext context) { }
    }
}
