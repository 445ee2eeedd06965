/*
 * Keeps the SQL Server login and the theme in config.ini in the application's base directory,
 * going through Core.INI on every property access with nothing cached. The password passes through
 * Core.Cryptography with the fixed KEY on both write and read, so what this class writes is its
 * encrypted form. The three connection-string methods read the current server, user and password
 * each time they are called, and differ only in the catalog they name: none, SqlTablo, or SqlTablo
 * with a padded firm number.
 */
using System.Data.SqlClient;
using System.IO;

namespace SOLRETOR.ERP.Common.Utils
{
    static public class ConfigINI
    {
        /// <summary>
        /// Changing this key leaves passwords already written unreadable by the SqlSifre getter.
        /// </summary>
        private const string KEY = "ENCRYPTION_KEY_PLACEHOLDER";

        static string PATH = System.AppDomain.CurrentDomain.BaseDirectory + "\\config.ini";
        private const string SECTION = "SQL",
        SUNUCU = "SUNUCU",
        TABLO = "TABLO",
        KULLANICI = "KULLANICI",
        SIFRE = "SIFRE";


        static public string SqlSunucu
        {
            get { return Core.INI.Read(SECTION, SUNUCU, PATH); }
            set { Core.INI.Write(SECTION, SUNUCU, value, PATH); }
        }
        static public string SqlTablo
        {
            get { return Core.INI.Read(SECTION, TABLO, PATH); }
            set { Core.INI.Write(SECTION, TABLO, value, PATH); }
        }
        static public string SqlKullanici
        {
            get { return Core.INI.Read(SECTION, KULLANICI, PATH); }
            set { Core.INI.Write(SECTION, KULLANICI, value, PATH); }
        }
        static public string SqlSifre
        {
            get { return Core.Cryptography.Decrypt(Core.INI.Read(SECTION, SIFRE, PATH), KEY); }
            set { Core.INI.Write(SECTION, SIFRE, Core.Cryptography.Encrypt(value, KEY), PATH); }
        }

        /// <summary>
        /// No InitialCatalog is set, so the connection opens the login's default database.
        /// </summary>
        static public string ConnectionString()
        {
            SqlConnectionStringBuilder cn = new SqlConnectionStringBuilder();
            cn.DataSource = SqlSunucu;
            cn.UserID = SqlKullanici;
            cn.Password = SqlSifre;
            return cn.ToString();
        }
        static public string ConnectionStringYonetim()
        {
            SqlConnectionStringBuilder cn = new SqlConnectionStringBuilder();
            cn.DataSource = SqlSunucu;
            cn.InitialCatalog = SqlTablo;
            cn.UserID = SqlKullanici;
            cn.Password = SqlSifre;
            return cn.ToString();
        }

        static public string ConnectionStringFirma(int firmaNo)
        {
            SqlConnectionStringBuilder cn = new SqlConnectionStringBuilder();
            cn.DataSource = SqlSunucu;
            // PadLeft pads to at least three digits and never truncates: SqlTablo "ERP" with
            // firmaNo 7 gives "ERP_007", and with 1234 gives "ERP_1234".
            cn.InitialCatalog = SqlTablo + "_" + firmaNo.ToString().PadLeft(3, '0');
            cn.UserID = SqlKullanici;
            cn.Password = SqlSifre;
            return cn.ToString();
        }

        /// <summary>
        /// The skin the program shows, kept in the same file under its own section.
        /// </summary>
        static public string SettingsTheme
        {
            get { return Core.INI.Read("AYARLAR", "TEMA", PATH); }
            set { Core.INI.Write("AYARLAR", "TEMA", value, PATH); }
        }

        public static bool FileExists()
        {
            return File.Exists(PATH);
        }
    }
}
