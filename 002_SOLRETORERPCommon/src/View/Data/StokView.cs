/*
 * One stock list row: code, description, main unit, purchase and sale VAT rates, special and group
 * code text, and a quantity.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Stok listesinin satırı
    /// </summary>
    public class StokView
    {
        public int Id { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public string AnaBirim { get; set; }
        public double KDVAlis { get; set; }
        public double KDVSatis { get; set; }
        public string OzelKod { get; set; }
        public string GrupKodu { get; set; }
        public double Miktar { get; set; }
    }
}
