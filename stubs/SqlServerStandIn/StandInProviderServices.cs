// Stands in for SQL Server, which cannot run here: wraps System.Data.SQLite.EF6's provider services
// and mends what does not fit System.Data.SQLite 2.0.4 and plain e_sqlite3.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

namespace SqlServerStandIn
{
    public class StandInProviderServices : DbProviderServices
    {
        /// <summary>File-independent, so migration snapshots hold no paths.</summary>
        public const string ManifestToken = "DateTimeFormat=ISO8601;DateTimeKind=Unspecified;BinaryGUID=False";

        public static readonly StandInProviderServices Instance = new StandInProviderServices();

        static readonly DbProviderServices Ic = (DbProviderServices)((IServiceProvider)SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices));

        static readonly Lazy<DbProviderManifest> manifest = new Lazy<DbProviderManifest>(ManifestOlustur);

        /// <summary>Built on first use: building it reads EF's configuration, which is not ready while it is being made.</summary>
        internal static DbProviderManifest Manifest => manifest.Value;

        /// <summary>
        /// SQLiteProviderManifest's constructor calls a ParseConnectionString overload that
        /// System.Data.SQLite 2.0.4 no longer has, so its steps are done here by reflection.
        /// </summary>
        static DbProviderManifest ManifestOlustur()
        {
            const BindingFlags gizli = BindingFlags.NonPublic | BindingFlags.Static;
            var tip = typeof(SQLiteProviderFactory).Assembly.GetType("System.Data.SQLite.EF6.SQLiteProviderManifest");
            var manifest = FormatterServices.GetUninitializedObject(tip);
            var xml = tip.GetMethod("GetProviderManifest", gizli).Invoke(null, null);
            typeof(DbXmlEnabledProviderManifest)
                .GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(XmlReader) }, null)
                .Invoke(manifest, new[] { xml });
            var token = (string)tip.GetMethod("GetProviderManifestToken", gizli).Invoke(null, new object[] { ManifestToken });
            var builder = new DbConnectionStringBuilder { ConnectionString = token };
            var secenekler = new SortedList<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string anahtar in builder.Keys) secenekler[anahtar] = Convert.ToString(builder[anahtar]);
            tip.GetMethod("SetFromOptions", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manifest, new object[] { secenekler });
            return (DbProviderManifest)manifest;
        }

        protected override string GetDbProviderManifestToken(DbConnection connection) => ManifestToken;

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => Manifest;

        /// <summary>
        /// INSERT/UPDATE SQL checks last_rows_affected(), which plain e_sqlite3 lacks; changes() means the same.
        /// </summary>
        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var tanim = Ic.CreateCommandDefinition(providerManifest, commandTree);
            if (!(commandTree is DbModificationCommandTree)) return tanim;
            var komut = tanim.CreateCommand();
            komut.CommandText = komut.CommandText.Replace("last_rows_affected()", "changes()");
            return CreateCommandDefinition(komut);
        }

        #region Veritabanı: a missing file, or one with no tables, is no database

        static string Dosya(DbConnection connection) => new SQLiteConnectionStringBuilder(connection.ConnectionString).DataSource;

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, Lazy<StoreItemCollection> storeItemCollection)
        {
            if (!File.Exists(Dosya(connection))) return false;
            using (var baglanti = new SQLiteConnection(connection.ConnectionString))
            using (var komut = baglanti.CreateCommand())
            {
                baglanti.Open();
                komut.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%'";
                return Convert.ToInt64(komut.ExecuteScalar()) > 0;
            }
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            // This only creates an empty file and ignores storeItemCollection. SQL Server's
            // provider runs CREATE DATABASE and then creates the model's tables from that
            // collection.
            SQLiteConnection.CreateFile(Dosya(connection));
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            // ClearAllPools empties every SQLite connection pool, not only this file's, before the
            // file is deleted. SQL Server's provider drops the database with DROP DATABASE
            // instead.
            SQLiteConnection.ClearAllPools();
            File.Delete(Dosya(connection));
        }

        #endregion
    }
}
