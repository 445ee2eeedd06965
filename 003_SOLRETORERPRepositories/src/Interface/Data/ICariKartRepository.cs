/*
 * Repository contract for CariKart records. It adds view lists chosen by the aktif flag,
 * statements as views or DataSets, new-code generation and a check for past movements. It also
 * adds debt and credit DataSets and bulk creation from AktarimCariKartView rows.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using System.Data;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface ICariKartRepository : IRepository<CariKart>
    {
        List<CariKartView> GetViewToList(bool aktif);
        List<CariKartEkstreView> GetEkstreViewToList(int cariKartId);
        string GetYeniKod();
        DataSet GetEkstreDataSet(int cariKartId);
        bool HareketGormusMu(int cariKartId);
        DataSet BorcAlacakDurumu();
        DataSet BorcluCariler();
        DataSet AlacakliCariler();
        void HizliOlustur(IEnumerable<AktarimCariKartView> kartlar);
    }
}
