/*
 * Declares bank slip storage on top of IRepository<BankaFisi>: list views, credit card draw rows
 * by slip type, a slip paired with its BankaHareketi lines, saves and a delete that take the slip
 * with its lines, and a DataSet by bank and type.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using System.Data;
using System;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IBankaFisiRepository : IRepository<BankaFisi>
    {
        List<BankaFisiView> GetViewToList();
        List<KrediKartiCekimView> GetKrediKartiCekimViewToList(BankaFisTuru fisTuru);
        Tuple<BankaFisi, List<BankaHareketi>> GetKrediKartiCekimTahsilFisi(BankaFisTuru fisTuru, IEnumerable<int> referanslar);
        int AddWithTransaction(BankaFisi fis, IEnumerable<BankaHareketi> hareketler);
        void UpdateWithTransaction(BankaFisi fis, IEnumerable<BankaHareketi> hareketler, int[] silinenSatirIdleri);
        int DeleteWithTransaction(int fisId);
        bool TahsilatFisiVarMi(int fisId);
        DataSet GetKrediKartiDataSet(int bankaId, BankaFisTuru tur);
    }
}
