/*
 * Repository for BaseEntity types whose parameterless ToList returns only rows with Aktif set;
 * every other inherited query stays unfiltered.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using SOLRETOR.ERP.Common.Entity;

namespace SOLRETOR.ERP.Business.UnitOfWork.Repositories
{
    class BaseEntityRepository<T> : Repository<T> where T : BaseEntity
    {
        public BaseEntityRepository(DbContext dbContext) : base(dbContext)
        {
        }

        public override List<T> ToList()
        {
            return Set.Where(x => x.Aktif).ToList();
        }
    }
}
