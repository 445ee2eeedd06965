/*
 * One account card list row with its code, description, contact fields and a Bakiye balance figure
 * beside them.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Cari kart listesinin satırı
    /// </summary>
    public class CariKartView
    {
        public int Id { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public string Ilgili { get; set; }
        public string Email { get; set; }
        public string TelefonNumarasi { get; set; }
        public double Bakiye { get; set; }
    }
}
