/*
 * One row of the bank slip list; the slip type comes as display text rather than the BankaFisTuru
 * enum, beside the debit and credit totals.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Banka fişi listesinin satırı
    /// </summary>
    public class BankaFisiView
    {
        public int Id { get; set; }
        public string Tur { get; set; }
        public DateTime Tarih { get; set; }
        public string FisNumarasi { get; set; }
        public string Isyeri { get; set; }
        public string Aciklama { get; set; }
        public double Borc { get; set; }
        public double Alacak { get; set; }
    }
}
