/*
 * Repository contract for BankaHareketi records, adding a view list that takes optional bank and
 * bank-account ids.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IBankaHareketiRepository : IRepository<BankaHareketi>
    {
        List<BankaHareketiView> GetViewList(int? bankaId, int? bankaHesabiId);
    }
}
