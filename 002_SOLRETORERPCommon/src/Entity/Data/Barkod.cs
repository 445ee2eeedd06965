/*
 * Maps a barcode to RD_Barkod. Each barcode is tied to exactly one Stok through the required
 * StokId.
 */
using SOLRETOR.ERP.Common.Attributes.EntityFramework;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [DynamicTable("Barkod", TabloTuru.Firma)]
    public class Barkod : TanimBaseEntity 
    {
        /// <summary>
        /// Stok Id
        /// </summary>
        public int StokId { get; set; }

        public virtual Stok Stok { get; set; }
    }
}
