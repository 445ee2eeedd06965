/*
 * Repository contract for Banka records that adds a statement for one bank, returned as a DataSet.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using System.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IBankaRepository : IRepository<Banka>
    {
        DataSet GetBankaEkstreDataSet(int bankaId);
    }
}
