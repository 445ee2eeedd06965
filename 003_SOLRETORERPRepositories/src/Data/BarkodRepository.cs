/*
 * Gives Barkod data access through the base Repository and adds nothing beyond its context-taking
 * constructor.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class BarkodRepository : Repository<Barkod>, IBarkodRepository
    {
        public BarkodRepository(DataDbContext context) : base(context) { }
    }
}
