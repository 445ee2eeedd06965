/*
 * Reads bank accounts, skipping inactive rows and loading each account's bank with it.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class BankaHesabiRepository : Repository<BankaHesabi>, IBankaHesabiRepository
    {
        public BankaHesabiRepository(DataDbContext context) : base(context) { }

        /// <summary>
        /// Overrides the base ToList so that callers get only Aktif accounts, each with Banka
        /// eagerly loaded.
        /// </summary>
        public override List<BankaHesabi> ToList()
        {
            return Set
                    .Include(x => x.Banka)
                    .Where(x => x.Aktif)
                    .ToList();
        }
    }
}
