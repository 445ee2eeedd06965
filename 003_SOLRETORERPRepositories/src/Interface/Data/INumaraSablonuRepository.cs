/*
 * Repository contract for NumaraSablonu templates: a view list, a number string for a Modul, and
 * advancing a Modul's number, with or without a given last number.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Utils;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface INumaraSablonuRepository : IRepository<NumaraSablonu>
    {
        List<NumaraSablonuView> GetViewToList();
        string GetNumara(Modul modul);
        void Artir(Modul modul);
        void Artir(Modul modul, string sonNumara);
    }
}
