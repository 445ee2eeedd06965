/*
 * Repository contract for StokFisi slips, adding transactional add and update of a slip with its
 * StokHareketi lines; the update also takes a Depo.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IStokFisiRepository : IRepository<StokFisi>
    {
        int AddWithTransaction(StokFisi fis, IEnumerable<StokHareketi> hareketler);
        int UpdateWithTransaction(StokFisi fis, IEnumerable<StokHareketi> hareketler, Depo depo);
    }
}
