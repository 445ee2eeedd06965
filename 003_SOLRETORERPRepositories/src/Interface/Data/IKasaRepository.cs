/*
 * Repository contract for Kasa records that adds a view list and a statement for one kasa as a
 * DataSet.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using System.Data;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IKasaRepository : IRepository<Kasa>
    {
        List<KasaView> GetViewToList();
        DataSet GetEkstreDataSet(int kasaId);
    }
}
