/*
 * Repository contract for KasaFisi slips: a view list for one kasa and transactional delete by
 * slip id. Its transactional add pairs the kasa movement with either a bank movement or a second,
 * target kasa movement.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IKasaFisiRepository : IRepository<KasaFisi>
    {
        List<KasaFisiView> GetViewToList(int kasaId);
        int AddWithTransaction(KasaFisi fis, KasaHareketi kasaHareketi, BankaHareketi bankaHareketi);
        int AddWithTransaction(KasaFisi fis, KasaHareketi kasaHareketi, KasaHareketi kasaHareketiHedef);
        int DeleteWithTransaction(int fisId);
    }
}
