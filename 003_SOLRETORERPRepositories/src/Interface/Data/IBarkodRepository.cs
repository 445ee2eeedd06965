/*
 * Repository contract for Barkod records, with only the base IRepository members.
 */
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IBarkodRepository : IRepository<Barkod>
    {
    }
}
