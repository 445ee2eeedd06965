/*
 * Groups the repositories for one firm's data database around a single DataDbContext created from
 * the firm number. Each Get...Repository call builds a new repository over that shared context.
 * Changes made through any of these repositories are therefore committed together by SaveChanges
 * or SaveChangesAsync. FirmaOlustur prepares a new firm database. Dispose releases the context, so
 * repositories handed out by this instance cannot be used afterwards.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories;
using SOLRETOR.ERP.Repositories.Data;
using SOLRETOR.ERP.Repositories.Interface;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Business.UnitOfWork
{
    public class DataUnitOfWork : IDisposable
    {
        #region Variables

        DataDbContext _context;

        /// <summary>
        /// Holds the constructor argument; within this class it is only ever assigned.
        /// </summary>
        int _firmaNo;

        #endregion Variables

        #region Constructor

        public DataUnitOfWork(int firmaNo)
        {
            _context = new DataDbContext(firmaNo);
            _firmaNo = firmaNo;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Every call returns a new object. Two calls give different repositories that still share
        /// the same context and its pending changes.
        /// </summary>
        public IFaturaRepository GetFaturalarRepository() => new FaturaRepository(_context);
        public IRepository<FaturaSatiri> GetFaturaSatirlariRepository() => new Repository<FaturaSatiri>(_context);
        public ICariHesapFisiRepository GetCariHesapFisleriRepository() => new CariHesapFisiRepository(_context);
        public ICariHesapHareketiRepository GetCariHesapHareketleriRepository() => new CariHesapHareketiRepository(_context);
        public IBankaFisiRepository GetBankaFisleriRepository() => new BankaFisiRepository(_context);
        public IBankaHareketiRepository GetBankaHareketleriRepository() => new BankaHareketiRepository(_context);
        public IKasaFisiRepository GetKasaFisleriRepository() => new KasaFisiRepository(_context);
        public IKasaHareketiRepository GetKasaHareketleriRepository() => new KasaHareketiRepository(_context);
        public IStokFisiRepository GetStokFisleriRepository() => new StokFisiRepository(_context);
        public IStokHareketiRepository GetStokHareketleriRepository() => new StokHareketiRepository(_context);
        public ICariKartRepository GetCariKartlarRepository() => new CariKartRepository(_context);
        public IStokRepository GetStoklarRepository() => new StokRepository(_context);
        public IStokFiyatKartiRepository GetStokFiyatKartlariRepository() => new StokFiyatKartiRepository(_context);
        public IBarkodRepository GetBarkodlarRepository() => new BarkodRepository(_context);
        public IRepository<Birim> GetBirimlerRepository() => new Repository<Birim>(_context);
        public IKasaRepository GetKasalarRepository() => new KasaRepository(_context);
        public IRepository<Isyeri> GetIsyerleriRepository() => new Repository<Isyeri>(_context);
        public IRepository<Depo> GetDepolarRepository() => new Repository<Depo>(_context);
        public IRepository<OzelKod> GetOzelKodlarRepository() => new Repository<OzelKod>(_context);
        public IRepository<GrupKodu> GetGrupKodlariRepository() => new Repository<GrupKodu>(_context);
        public IBankaRepository GetBankalarRepository() => new BankaRepository(_context);
        public IBankaHesabiRepository GetBankaHesaplariRepository() => new BankaHesabiRepository(_context);
        public INumaraSablonuRepository GetNumaraSablonlariRepository() => new NumaraSablonuRepository(_context);

        public int SaveChanges()
        {
            try
            {
                return _context.SaveChanges();
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace, so callers
                // see exactly what SaveChanges raised.
                throw;
            }

        }
        public async Task<int> SaveChangesAsync()
        {
            return await _context.SaveChangesAsync();
        }
        public void FirmaOlustur()
        {
            // Database creation has to be allowed on the context before the query below runs.
            _context.VeritabaniOlusturmasinaIzinVer();

            // Reading one Birimler row forces the context to initialize, which in Entity Framework
            // runs its database initializer. The returned row is discarded.
            _context.Birimler.FirstOrDefault();
        }

        public void Dispose()
        {
            Dispose(true);
            // The context is disposed after the virtual Dispose(bool), so an override still sees a
            // live context.
            _context.Dispose();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Empty hook for subclasses. The only resource held here is the context, and Dispose()
        /// releases it directly.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion Methods
    }
}
