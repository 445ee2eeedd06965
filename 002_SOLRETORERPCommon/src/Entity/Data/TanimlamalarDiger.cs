using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using SOLRETOR.ERP.Common.Utils;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Grup kodu
    /// </summary>
    [DynamicTable("GrupKodu", TabloTuru.Firma)]
    public class GrupKodu : TanimBaseEntity 
    {
        /// <summary>
        /// Türü
        /// </summary>
        [Index("IX_Kod", 2, IsUnique = true)]
        public Modul Tur { get; set; }
    }
    /// <summary>
    /// Özel kod
    /// </summary>
    [DynamicTable("OzelKod", TabloTuru.Firma)]
    public class OzelKod : TanimBaseEntity
    {
        /// <summary>
        /// Türü
        /// </summary>
        [Index("IX_Kod", 2, IsUnique = true)]
        public Modul Tur { get; set; }
    }
}
