/*
 * Unit of work over the master database, holding one MasterDbContext created in the constructor.
 * The Kullanici, Terminal, Firma and Donem repositories are each built fresh on every call over
 * that context. A single SaveChanges or SaveChangesAsync therefore commits all their pending
 * changes together. Dispose frees the context.
 */
using SOLRETOR.ERP.Common.Entity.Master;
using SOLRETOR.ERP.DataAccess.Master;
using SOLRETOR.ERP.Repositories;
using SOLRETOR.ERP.Repositories.Interface;
using SOLRETOR.ERP.Repositories.Interface.Master;
using SOLRETOR.ERP.Repositories.Master;
using System;
using System.Threading.Tasks;

namespace SOLRETOR.ERP.Business.UnitOfWork
{
    /// <summary>
    /// UnitOfWork katmanı 'n' contextten bi veya birkac database de degisiklik yapilacagi zaman kullanilabilir.
    /// UnitOfWork kullanilmadigi durumda her context degisikligi icin ayri SaveChanges() lazimken
    /// burada SaveChanges() tek seferde tum degisiklikleri kaydedecektir.
    /// </summary>
    public class MasterUnitOfWork : IDisposable
    {
        #region Variables

        MasterDbContext _context;

        #endregion Variables
        #region Constructor

        public MasterUnitOfWork()
        {
            _context = new MasterDbContext();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Unlike DataUnitOfWork, this class needs no firm number; every repository shares the one
        /// parameterless context.
        /// </summary>
        public IRepository<Kullanici> GetKullanicilarRepository() => new Repository<Kullanici>(_context);
        public IRepository<Terminal> GetTerminallerRepository() => new Repository<Terminal>(_context);
        public IFirmaRepository GetFirmalarRepository() => new FirmaRepository(_context);
        public IRepository<Donem> GetDonemlerRepository() => new Repository<Donem>(_context);
        public int SaveChanges()
        {
            return _context.SaveChanges();
        }
        public async Task<int> SaveChangesAsync()
        {
            return await _context.SaveChangesAsync();
        }
        public void Dispose()
        {
            Dispose(true);
            // The context is disposed after the virtual Dispose(bool), so an override can still
            // reach it.
            _context.Dispose();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Empty hook for subclasses; the base class releases its context directly in Dispose().
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion Methods
    }
}
