/*
 * Lists the ways a form can be opened; each member's Display name is what ToDisplayString returns
 * and what EnumList shows as combo text.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Utils
{
    /// <summary>
    /// How a form is opened.
    /// </summary>
    public enum FormOpenMode
    {
        [Display(Name = "Ekle")]
        Insert,
        [Display(Name = "Düzenle")]
        Update,
        [Display(Name = "İncele")]
        View,
        [Display(Name = "Liste")]
        List,
        [Display(Name = "Seç")]
        Select
    }
}
