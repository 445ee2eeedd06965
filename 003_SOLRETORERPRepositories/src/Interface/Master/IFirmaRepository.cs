/*
 * Repository contract for Firma records, with only the base IRepository members.
 */
using SOLRETOR.ERP.Common.Entity.Master;

namespace SOLRETOR.ERP.Repositories.Interface.Master
{
    public interface IFirmaRepository : IRepository<Firma>
    {
    }
}
