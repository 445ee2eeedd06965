/*
 * Reads Firma records, limiting the general listing to active ones and loading each one's Donemler
 * in the same query.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using SOLRETOR.ERP.Common.Entity.Master;
using SOLRETOR.ERP.Repositories.Interface.Master;

namespace SOLRETOR.ERP.Repositories.Master
{
    public class FirmaRepository : Repository<Firma>, IFirmaRepository
    {
        public FirmaRepository(DbContext context) : base(context)
        {
        }



        public override List<Firma> ToList()
        {
            // Include loads Donemler eagerly, so callers can read it without extra queries.
            // Inactive rows are filtered out by the database.
            return Set.Include(x => x.Donemler).Where(x => x.Aktif).ToList();
        }
    }
}
