namespace SOLRETOR.ERP.DataAccess.Data.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    
    public sealed class Configuration : DbMigrationsConfiguration<SOLRETOR.ERP.DataAccess.Data.DataDbContext>
    {
        public Configuration()
        {
            // The schema changes only through explicit migration classes; model changes are never
            // applied on their own.
            AutomaticMigrationsEnabled = false;
            MigrationsDirectory = @"Data\Migrations";
        }

        protected override void Seed(SOLRETOR.ERP.DataAccess.Data.DataDbContext context)
        {
            //  This method will be called after migrating to the latest version.

            //  You can use the DbSet<T>.AddOrUpdate() helper extension method 
            //  to avoid creating duplicate seed data.
        }
    }
}
