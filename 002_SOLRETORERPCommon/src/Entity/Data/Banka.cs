/*
 * Maps a bank to the RD_Banka table and holds its accounts. A new instance starts with an empty
 * HashSet rather than null.
 */
using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [DynamicTable("Banka", TabloTuru.Firma)]
    public class Banka : TanimBaseEntity
    {
        public virtual ICollection<BankaHesabi> Hesaplar { get; private set; }

        public Banka()
        {
            Hesaplar = new HashSet<BankaHesabi>();
        }
    }
}
