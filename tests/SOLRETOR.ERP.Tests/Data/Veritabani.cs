using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using System;

namespace SOLRETOR.ERP.Tests.Data
{
    /// <summary>
    /// Points config.ini at a catalog of the test's own, so each test gets new databases on the
    /// SQL Server stand-in; firm 1's is created as Login creates it.
    /// </summary>
    public static class Veritabani
    {
        /// <summary>
        /// Mono's test host does not read this assembly's App.config, so the stand-in's
        /// configuration is set here, before any context is used. The firm context's initializer
        /// is fixed by the first model it builds; as in the program, Login's FirmaOlustur comes first.
        /// </summary>
        static Veritabani()
        {
            System.Data.Entity.DbConfiguration.SetConfiguration(new SqlServerStandIn.StandInDbConfiguration());
            Yeni();
            new DataUnitOfWork(1).FirmaOlustur();
        }

        public static string Yeni()
        {
            string katalog = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            ConfigINI.SqlSunucu = "localhost";
            ConfigINI.SqlTablo = katalog;
            ConfigINI.SqlKullanici = "sa";
            ConfigINI.SqlSifre = "sa";
            return katalog;
        }

        /// <summary>
        /// A new catalog with firm 1's database and the records Main seeds: a unit, a workplace
        /// with its warehouse, a cash register.
        /// </summary>
        public static DataUnitOfWork YeniFirma()
        {
            Yeni();
            var uow = new DataUnitOfWork(1);
            uow.FirmaOlustur();
            var isyeri = new Isyeri { Kod = "01", Aciklama = "Merkez" };
            uow.GetBirimlerRepository().Insert(new Birim { Kod = "AD", Aciklama = "Adet" });
            uow.GetIsyerleriRepository().Insert(isyeri);
            uow.GetDepolarRepository().Insert(new Depo { Kod = "01", Aciklama = "Merkez Depo", Isyeri = isyeri });
            uow.GetKasalarRepository().Insert(new Kasa { Kod = "01", Aciklama = "Merkez Kasa" });
            uow.SaveChanges();
            return new DataUnitOfWork(1);
        }
    }
}
