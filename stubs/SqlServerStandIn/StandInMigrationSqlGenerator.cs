// Stands in for SQL Server, which cannot run here: turns the migrations' operations into SQLite SQL.
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Globalization;
using System.Linq;

namespace SqlServerStandIn
{
    /// <summary>
    /// Covers what the migrations use. SQLite cannot add a foreign key to an existing table, so
    /// foreign keys are folded into CREATE TABLE and any other AddForeignKey gives no SQL; index
    /// names are database-wide in SQLite, so they are prefixed by the table; the "dbo." schema is dropped.
    /// </summary>
    public class StandInMigrationSqlGenerator : MigrationSqlGenerator
    {
        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            var islemler = migrationOperations.ToList();
            var fkler = islemler.OfType<AddForeignKeyOperation>().ToList();
            foreach (var islem in islemler)
            {
                foreach (var sql in Uret(islem, fkler))
                    yield return new MigrationStatement { Sql = sql };
            }
        }

        IEnumerable<string> Uret(MigrationOperation islem, List<AddForeignKeyOperation> fkler)
        {
            switch (islem)
            {
                case CreateTableOperation o:
                    yield return TabloOlustur(o, fkler.Where(f => Ad(f.DependentTable) == Ad(o.Name)));
                    break;
                case AddColumnOperation o:
                    yield return $"ALTER TABLE {Ad(o.Table)} ADD COLUMN {Kolon(o.Column, true)}";
                    break;
                case CreateIndexOperation o:
                    yield return $"CREATE {(o.IsUnique ? "UNIQUE " : "")}INDEX {Indeks(o.Table, o.Name)} ON {Ad(o.Table)} ({string.Join(", ", o.Columns.Select(Ad))})";
                    break;
                // Dropping a foreign key gives no SQL here either. SQL Server's generator emits
                // ALTER TABLE … DROP CONSTRAINT, while on SQLite the key stays in the table's
                // definition.
                case AddForeignKeyOperation _:
                case DropForeignKeyOperation _:
                    break;
                case DropIndexOperation o:
                    yield return $"DROP INDEX {Indeks(o.Table, o.Name)}";
                    break;
                case DropColumnOperation o:
                    yield return $"ALTER TABLE {Ad(o.Table)} DROP COLUMN {Ad(o.Name)}";
                    break;
                case DropTableOperation o:
                    yield return $"DROP TABLE {Ad(o.Name)}";
                    break;
                case HistoryOperation o:
                    foreach (var agac in o.CommandTrees) yield return SatirSql(agac);
                    break;
                default:
                    // Operations outside these cases throw here, such as renames, column alters
                    // and SQL operations. SQL Server's generator writes SQL for them.
                    throw new NotSupportedException("SQLite stand-in: " + islem.GetType().Name);
            }
        }

        string TabloOlustur(CreateTableOperation o, IEnumerable<AddForeignKeyOperation> fkler)
        {
            var anahtar = o.PrimaryKey?.Columns ?? new List<string>();
            var kimlik = anahtar.Count == 1 ? o.Columns.FirstOrDefault(c => c.Name == anahtar[0] && c.IsIdentity) : null;
            // Only an identity column that is the sole key is numbered automatically. It becomes
            // INTEGER PRIMARY KEY AUTOINCREMENT. Identity columns anywhere else get a plain type,
            // unlike SQL Server's IDENTITY.
            var satirlar = o.Columns.Select(c => c == kimlik ? $"{Ad(c.Name)} INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL" : Kolon(c, false)).ToList();
            if (kimlik == null && anahtar.Count > 0)
                satirlar.Add($"PRIMARY KEY ({string.Join(", ", anahtar.Select(Ad))})");
            foreach (var f in fkler)
                satirlar.Add($"FOREIGN KEY ({string.Join(", ", f.DependentColumns.Select(Ad))}) REFERENCES {Ad(f.PrincipalTable)} ({string.Join(", ", f.PrincipalColumns.Select(Ad))}){(f.CascadeDelete ? " ON DELETE CASCADE" : "")}");
            return $"CREATE TABLE {Ad(o.Name)} (\n    {string.Join(",\n    ", satirlar)}\n)";
        }

        /// <summary>A NOT NULL column added to a table gets a default, as SQLite requires one.</summary>
        static string Kolon(ColumnModel c, bool eklenen)
        {
            var tip = c.StoreType ?? StandInProviderServices.Manifest.GetStoreType(c.TypeUsage).EdmType.Name;
            var sql = $"{Ad(c.Name)} {tip}";
            if (c.IsNullable == false) sql += " NOT NULL";
            if (c.DefaultValueSql != null) sql += " DEFAULT (" + c.DefaultValueSql + ")";
            else if (c.DefaultValue != null) sql += " DEFAULT " + Deger(c.DefaultValue);
            else if (eklenen && c.IsNullable == false) sql += " DEFAULT " + Deger(c.ClrDefaultValue);
            return sql;
        }

        /// <summary>The provider writes the history row's SQL; its parameters are inlined as literals.</summary>
        static string SatirSql(System.Data.Entity.Core.Common.CommandTrees.DbModificationCommandTree agac)
        {
            var komut = StandInProviderServices.Instance.CreateCommandDefinition(StandInProviderServices.Manifest, agac).CreateCommand();
            var sql = komut.CommandText;
            foreach (var p in komut.Parameters.Cast<System.Data.Common.DbParameter>().OrderByDescending(p => p.ParameterName.Length))
                sql = sql.Replace(p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName, Deger(p.Value));
            return sql;
        }

        static string Deger(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return "NULL";
                case bool b: return b ? "1" : "0";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case DateTime d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "'";
                case byte[] bytes: return "X'" + BitConverter.ToString(bytes).Replace("-", "") + "'";
                default: return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>"dbo.RD_Stok" is [RD_Stok]: SQLite has no schemas.</summary>
        static string Ad(string ad) => "[" + ad.Substring(ad.IndexOf('.') + 1) + "]";

        static string Indeks(string tablo, string ad) => "[" + tablo.Substring(tablo.IndexOf('.') + 1) + "_" + ad + "]";
    }
}
