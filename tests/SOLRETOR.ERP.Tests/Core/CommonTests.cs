/*
 * Checks small shared helpers. ConfigINI must read back the connection settings it writes to
 * config.ini. Sablon.Artir and the string extension Artir count up ten-digit codes.
 * ToDisplayString reads enum display names, and DynamicTableAttribute builds table names. The
 * config test saves config.ini's text first and restores it in finally, or deletes the file if the
 * test created it, since every test shares that file.
 */
using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using System;
using System.Data.SqlClient;
using System.IO;
using Xunit;

namespace SOLRETOR.ERP.Tests.Core
{
    public class CommonTests
    {
        [Fact]
        public void ConfigINI_connection_strings_read_back_what_it_wrote()
        {
            // This is the file ConfigINI writes in the program folder, as the read right after the
            // setters shows.
            string path = AppDomain.CurrentDomain.BaseDirectory + "\\config.ini";
            string old = File.Exists(path) ? File.ReadAllText(path) : null;
            try
            {
                ConfigINI.SqlSunucu = "SUNUCU1";
                ConfigINI.SqlTablo = "TABLO";
                ConfigINI.SqlKullanici = "sa";
                ConfigINI.SqlSifre = "gizli-şifre";

                // The password contains "gizli", so this shows it is not written to the file as
                // plain text, while the connection string below still gives it back intact.
                Assert.DoesNotContain("gizli", File.ReadAllText(path));

                var yonetim = new SqlConnectionStringBuilder(ConfigINI.ConnectionStringYonetim());
                Assert.Equal("TABLO", yonetim.InitialCatalog);
                Assert.Equal("SUNUCU1", yonetim.DataSource);
                Assert.Equal("gizli-şifre", yonetim.Password);

                var firma = new SqlConnectionStringBuilder(ConfigINI.ConnectionStringFirma(7));
                // Firm 7's catalog is the base catalog plus "_" and the firm number padded to
                // three digits: TABLO_007.
                Assert.Equal("TABLO_007", firma.InitialCatalog);
                Assert.Equal("sa", firma.UserID);
            }
            finally
            {
                if (old != null) File.WriteAllText(path, old); else File.Delete(path);
            }
        }

        /// <summary>
        /// Codes keep their ten digits as they carry: 9 becomes 10 and 999 becomes 1000, with the
        /// leading zeros shrinking to fit.
        /// </summary>
        [Theory]
        [InlineData("0000000001", "0000000002")]
        [InlineData("0000000009", "0000000010")]
        [InlineData("0000000999", "0000001000")]
        public void Sablon_Artir_counts_up_ten_digit_codes(string kod, string beklenen)
        {
            Assert.Equal(beklenen, Sablon.Artir(kod));
            Assert.Equal(beklenen, kod.Artir());
        }

        [Fact]
        public void ToDisplayString_reads_Display_or_falls_back_to_the_name()
        {
            Assert.Equal("Satış Faturası", FaturaTuru.SatisFaturasi.ToDisplayString());
            // SsAyar shows the fallback case: what comes back is the member name as written.
            Assert.Equal("SsAyar", Modul.SsAyar.ToDisplayString());
            Assert.Equal("Alacak Dekontu", CariHesapFisTuru.AlacakDekontu.ToDisplayString());
            Assert.Equal("Cari Kart", OzelKodTuru.CariKart.ToDisplayString());
            Assert.Equal("Stok", OzelKodTuru.Stok.ToDisplayString());
        }

        [Fact]
        public void DynamicTable_names_period_and_firm_tables()
        {
            // Period tables get an extra "01" segment between RD_ and the name; firm tables get
            // only the RD_ prefix.
            Assert.Equal("RD_01_Fatura", new DynamicTableAttribute("Fatura", TabloTuru.Donem).Name);
            Assert.Equal("RD_Banka", new DynamicTableAttribute("Banka", TabloTuru.Firma).Name);
        }
    }
}
