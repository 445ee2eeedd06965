/*
 * A plain data row with three settable properties, keyed by a Modul value rather than an int.
 */
using System;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Numara şablonu listesinin satırı
    /// </summary>
    public class NumaraSablonuView
    {
        public Modul Id { get; set; }
        public string Tur { get; set; }
        public string Numara { get; set; }
    }
}
