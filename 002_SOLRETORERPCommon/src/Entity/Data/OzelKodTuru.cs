/*
 * Two values, CariKart (0) and Stok (1), each with a Display name for its label.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum OzelKodTuru
    {
        [Display(Name = "Cari Kart")]
        CariKart = 0,
        [Display(Name = "Stok")]
        Stok = 1
    }
}
