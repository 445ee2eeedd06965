using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Master
{
    /// <summary>
    /// A firm; its data lives in the database whose catalog ends in its number (TABLO_001).
    /// </summary>
    public class Firma
    {
        public int Id { get; set; }
        /// <summary>
        /// Firma numarası
        /// </summary>
        public int Numara { get; set; }
        /// <summary>
        /// Açıklama
        /// </summary>
        [Required, MaxLength(200)]
        public string Aciklama { get; set; }
        public bool Aktif { get; set; }

        public virtual ICollection<Donem> Donemler { get; set; }

        public Firma()
        {
            Donemler = new HashSet<Donem>();
        }
    }

    /// <summary>
    /// A period of a firm; its number is the one in the period tables' names (RD_01_...).
    /// </summary>
    public class Donem
    {
        public int Id { get; set; }
        public int FirmaId { get; set; }
        /// <summary>
        /// Dönem numarası
        /// </summary>
        public short Numara { get; set; }

        public virtual Firma Firma { get; set; }
    }

    /// <summary>
    /// A workstation that uses the program.
    /// </summary>
    public class Terminal
    {
        public int Id { get; set; }
        [MaxLength(200)]
        public string Aciklama { get; set; }
    }
}
