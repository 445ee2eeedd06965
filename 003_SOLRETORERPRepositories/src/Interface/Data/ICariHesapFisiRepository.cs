/*
 * Repository contract for CariHesapFisi slips that adds a view list and adds or updates a slip
 * together with its CariHesapHareketi lines.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface ICariHesapFisiRepository : IRepository<CariHesapFisi>
    {
        List<CariHesapFisiView> GetViewToList();
        int AddWithTransaction(CariHesapFisi fis, IEnumerable<CariHesapHareketi> satirlar);
        /// <summary>
        /// Takes the slip's current lines plus the ids of lines removed from it.
        /// </summary>
        void Update(CariHesapFisi fis, IEnumerable<CariHesapHareketi> satirlar, IEnumerable<int> silinenSatirIdleri);
    }
}
