using System;

namespace SOLRETOR.ERP.Common.View.Core
{
    /// <summary>
    /// The audit columns that movement and slip list rows carry, for KayitBilgisi.
    /// </summary>
    public abstract class HareketView
    {
        public DateTime EklenmeTarihi { get; set; }
        public int EkleyenKullaniciId { get; set; }
        public DateTime? DegistirilmeTarihi { get; set; }
        public int? DegistirenKullaniciId { get; set; }
    }
}
