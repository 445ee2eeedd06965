/*
 * Holds a numbering template string for each Modul type. Tur carries the [Key] attribute, and
 * Numara is required and limited to 50 characters.
 */
using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using SOLRETOR.ERP.Common.Utils;
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// This is a period table, so with DONEM 1 its name resolves to "RD_01_NumaraSablonu".
    /// </summary>
    [DynamicTable("NumaraSablonu", TabloTuru.Donem)]
    public class NumaraSablonu : BaseEntity 
    {
        /// <summary>
        /// Modul türü
        /// </summary>
        [Key]
        public Modul Tur { get; set; }
        /// <summary>
        /// Numara
        /// </summary>
        [Required, MaxLength(50)]
        public string Numara { get; set; }
    }
}
