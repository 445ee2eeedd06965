/*
 * Maps a workplace to RD_Isyeri and lists its warehouses. A new instance starts with an empty,
 * non-null Depolar collection.
 */
using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [DynamicTable("Isyeri", TabloTuru.Firma)]
    public class Isyeri : TanimBaseEntity 
    {
        public virtual ICollection<Depo> Depolar { get; private set; }

        public Isyeri()
        {
            Depolar = new HashSet<Depo>();
        }
    }
}
