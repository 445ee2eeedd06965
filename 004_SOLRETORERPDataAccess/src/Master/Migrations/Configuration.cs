/*
 * Migration settings for the management database, allowing automatic schema changes and seeding a
 * default firm.
 */
#region

using System.Data.Entity.Migrations;
using System.Linq;
using SOLRETOR.ERP.Common.Entity.Master;

#endregion

namespace SOLRETOR.ERP.DataAccess.Master.Migrations {
    internal sealed class Configuration : DbMigrationsConfiguration<MasterDbContext> {
        public Configuration() {
            // Automatic migrations may drop columns or tables, and the data in them is lost
            // without an error.
            AutomaticMigrationDataLossAllowed = true;
            AutomaticMigrationsEnabled = true;
            // Migration history rows are keyed by this value and must match the context's full
            // type name.
            ContextKey = "SOLRETOR.ERP.DataAccess.Master.MasterDbContext";
            MigrationsDirectory = @"Master\Migrations";
        }

        /// <summary>
        /// A new management database gets firm 1 with its first period; EF saves after Seed.
        /// </summary>
        protected override void Seed(MasterDbContext context) {
            // Seed runs after every migration pass, so this check keeps firm 1 from being inserted
            // twice.
            if (!context.Firmalar.Any()) {
                var firma = new Firma { Numara = 1, Aciklama = "Firma 1", Aktif = true };
                firma.Donemler.Add(new Donem { Numara = 1 });
                context.Firmalar.Add(firma);
            }
        }
    }
}
