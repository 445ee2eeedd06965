// Stands in for SQL Server, which cannot run here: the EF6 contexts keep their SQL Server
// connection strings and work on SQLite files through System.Data.SQLite.EF6.
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;

namespace SqlServerStandIn
{
    /// <summary>
    /// Chosen by App.config: <c>&lt;entityFramework codeConfigurationType="SqlServerStandIn.StandInDbConfiguration, SqlServerStandIn"/&gt;</c>.
    /// </summary>
    public class StandInDbConfiguration : DbConfiguration
    {
        public const string InvariantName = "System.Data.SQLite";

        static StandInDbConfiguration()
        {
            SQLiteFunction.RegisterFunction(typeof(CharIndexFunction));
        }

        public StandInDbConfiguration()
        {
            SetProviderFactory(InvariantName, SQLiteFactory.Instance);
            SetProviderServices(InvariantName, StandInProviderServices.Instance);
            SetMigrationSqlGenerator(InvariantName, () => new StandInMigrationSqlGenerator());
            SetDefaultConnectionFactory(new StandInConnectionFactory());
        }
    }

    /// <summary>
    /// Maps a SQL Server connection string to the SQLite file "&lt;Initial Catalog&gt;.db" in the
    /// program's folder; server, user and password are ignored.
    /// </summary>
    public class StandInConnectionFactory : IDbConnectionFactory
    {
        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            var katalog = nameOrConnectionString.Contains("=")
                ? new SqlConnectionStringBuilder(nameOrConnectionString).InitialCatalog
                : nameOrConnectionString;
            var dosya = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, katalog + ".db");
            return new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = dosya, ForeignKeys = true }.ToString());
        }
    }

    /// <summary>
    /// SQL Server's CHARINDEX(find, text): 1-based position, 0 when absent. The provider translates
    /// string Contains/StartsWith/IndexOf to it; plain e_sqlite3 has no such function.
    /// </summary>
    [SQLiteFunction(Name = "CHARINDEX", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class CharIndexFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull || args[1] is DBNull) return DBNull.Value;
            return Convert.ToString(args[1]).IndexOf(Convert.ToString(args[0]), StringComparison.OrdinalIgnoreCase) + 1;
        }
    }
}
