/*
 * Constructing an instance applies all pending Entity Framework code-first migrations from the
 * data Configuration to the database through DbMigrator.Update().
 */
using System.Data.Entity.Migrations;
using SOLRETOR.ERP.DataAccess.Data.Migrations;
using SOLRETOR.ERP.Common.Entity.Data;
namespace SOLRETOR.ERP.Business
{
    public class Deneme
    {
        public int Count { get; set; }
        public string Sql { get; set; }
        public Deneme()
        {
            var config = new Configuration();
            var migrator = new DbMigrator(config);

            migrator.Update();
        }

    }
}
