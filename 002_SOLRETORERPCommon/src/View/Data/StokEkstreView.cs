/*
 * Declares a plain data class with public get/set properties and no logic, grouping an integer id,
 * a date, several strings and a set of double quantities and amounts.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    public class StokEkstreView
    {
        public int Id { get; set; }
        public string Modul { get; set; }
        public string Tur { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public string CariKod { get; set; }
        public string CariAd { get; set; }
        public double Miktar { get; set; }
        public string Birim { get; set; }
        public string Depo { get; set; }
        public string Isyeri { get; set; }
        public string AnaBirim { get; set; }
        /// <summary>
        /// The class stores the in, out and balance quantities as separate values and never derives
        /// the balance, so whoever fills it must keep them consistent.
        /// </summary>
        public double MiktarGiris { get; set; }
        public double MiktarCikis { get; set; }
        public double MiktarBakiye { get; set; }
        /// <summary>
        /// A second in/out/balance triple, kept apart from the first. The class does no conversion
        /// between the two sets.
        /// </summary>
        public double AnaBirimMiktarGiris { get; set; }
        public double AnaBirimMiktarCikis { get; set; }
        public double AnaBirimMiktarBakiye { get; set; }
        public double BirimFiyati { get; set; }
        /// <summary>
        /// Stored as given and not computed from Miktar and BirimFiyati.
        /// </summary>
        public double Tutar { get; set; }
    }
}
