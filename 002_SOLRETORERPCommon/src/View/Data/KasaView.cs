/*
 * One cash box list row: code, description and its balance as Bakiye.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Kasa listesinin satırı
    /// </summary>
    public class KasaView
    {
        public int Id { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public double Bakiye { get; set; }
    }
}
