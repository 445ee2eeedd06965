/*
 * Repository contract for StokHareketi records, adding a view list that takes an optional stock
 * id.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IStokHareketiRepository : IRepository<StokHareketi>
    {
        List<StokHareketiView> GetViewList(int? stokId);
    }
}
