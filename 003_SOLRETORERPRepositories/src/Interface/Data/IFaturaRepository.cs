/*
 * Repository contract for Fatura records that adds a view list, one invoice as a DataSet, and a
 * transactional update that also takes removed line ids.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using System.Data;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IFaturaRepository : IRepository<Fatura>
    {
        List<FaturaView> GetViewToList();
        DataSet GetFaturaDataSet(int faturaId);
        void UpdateWithTransaction(Fatura fatura, IEnumerable<int> silinenSatirIdleri);
    }
}
