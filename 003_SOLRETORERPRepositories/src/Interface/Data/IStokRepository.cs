/*
 * Repository contract for Stok records. It adds statements as views or a DataSet, view lists
 * chosen by the aktif flag and new-code generation. It also adds a check for past movements and a
 * lookup by barcode.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using System.Data;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IStokRepository : IRepository<Stok>
    {
        List<StokEkstreView> GetEkstre(int stokId);
        DataSet GetEkstreDataSet(int stokId);
        List<StokView> GetViewToList(bool aktif);
        string GetYeniKod();
        bool HareketGormusMu(int stokId);
        Stok StokBul(string barkod);
    }
}
