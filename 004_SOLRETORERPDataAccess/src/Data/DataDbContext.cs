/*
 * Entity Framework 6 context for one firm's data database, chosen by firm number through the
 * connection string from ConfigINI. It exposes document headers and their movement lines,
 * invoices, and the reference cards those documents use. Schema creation runs only if
 * VeritabaniOlusturmasinaIzinVer is called before EF first builds the model, because
 * OnModelCreating runs once per context type and picks the initializer then. SaveChanges stamps
 * modification fields on edited rows before saving.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using SOLRETOR.ERP.Common.Entity;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.DataAccess.Data
{
    public class DataDbContext : DbContext
    {
        public virtual DbSet<BankaFisi> BankaFisleri { get; set; }

        public virtual DbSet<BankaHareketi> BankaHareketleri { get; set; }

        public virtual DbSet<CariHesapFisi> CariHesapFisleri { get; set; }

        public virtual DbSet<CariHesapHareketi> CariHesapHareketleri { get; set; }

        public virtual DbSet<Fatura> Faturalar { get; set; }

        public virtual DbSet<FaturaSatiri> FaturaSatirlari { get; set; }

        public virtual DbSet<KasaFisi> KasaFisleri { get; set; }

        public virtual DbSet<KasaHareketi> KasaHareketleri { get; set; }

        public virtual DbSet<StokFisi> StokFisleri { get; set; }

        public virtual DbSet<StokHareketi> StokHareketleri { get; set; }

        public virtual DbSet<Banka> Bankalar { get; set; }

        public virtual DbSet<BankaHesabi> BankaHesaplari { get; set; }

        public virtual DbSet<Barkod> Barkodlar { get; set; }

        public virtual DbSet<Birim> Birimler { get; set; }

        public virtual DbSet<CariKart> CariKartlar { get; set; }

        public virtual DbSet<Depo> Depolar { get; set; }

        public virtual DbSet<GrupKodu> GrupKodlari { get; set; }

        public virtual DbSet<Isyeri> Isyerleri { get; set; }

        public virtual DbSet<Kasa> Kasalar { get; set; }

        public virtual DbSet<NumaraSablonu> NumaraSablonlari { get; set; }

        public virtual DbSet<OzelKod> OzelKodlar { get; set; }

        public virtual DbSet<Stok> Stoklar { get; set; }

        public virtual DbSet<StokFiyatKarti> StokFiyatKartlari { get; set; }

        /// <summary>
        /// Read only in OnModelCreating, so it only matters if set before the model is first built
        /// in the process.
        /// </summary>
        bool _isFirst = false;
        /// <summary>
        /// Without a firm number the context opens firm 1's database.
        /// </summary>
        public DataDbContext() : base(ConfigINI.ConnectionStringFirma(1)) { }

        public DataDbContext(int firmaNumarasi) : base(ConfigINI.ConnectionStringFirma(firmaNumarasi)) { }

        public void VeritabaniOlusturmasinaIzinVer()
        {
            _isFirst = true;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // SetInitializer is static for the DataDbContext type, so this choice affects every
            // later instance.
            if (_isFirst)
            {
                Database.SetInitializer(new CreateDatabaseIfNotExists<DataDbContext>());
            }
            else
            {
                // A null initializer stops EF from creating or checking the schema, so a missing
                // database fails at the first query.
                Database.SetInitializer<DataDbContext>(null);
            }

            // Tables are named after the entity classes unchanged, so BankaFisi maps to table
            // BankaFisi.
            modelBuilder.Conventions.Remove(new System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention());
            base.OnModelCreating(modelBuilder);
        }

        public override int SaveChanges()
		{
            // Only BaseEntity entries in Modified state are stamped. Added ones keep the insert
            // stamp BaseEntity's constructor sets.
            var baseEntities = this.ChangeTracker.Entries().Where(x => x.State == System.Data.Entity.EntityState.Modified).Select(x => x.Entity).OfType<BaseEntity>();

            foreach (var entity in baseEntities)
            {
                // Local machine time, not UTC.
                entity.DegistirilmeTarihi = DateTime.Now;
                // Comes from a static field on BaseEntity, so all contexts in the process stamp
                // the same user id.
                entity.DegistirenKullaniciId = BaseEntity.USER_ID;
            }

            return base.SaveChanges();
		}
    }
}
