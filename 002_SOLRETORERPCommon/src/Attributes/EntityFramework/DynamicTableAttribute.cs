/*
 * Builds Entity Framework table names and tags each entity class as either company-wide or
 * period-specific. The constructor runs when reflection creates the attribute, and it reads the
 * static DONEM value at that moment. So DONEM must hold the intended period before the mapped
 * tables are resolved.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Attributes.EntityFramework
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class DynamicTableAttribute : TableAttribute
    {
        public static short DONEM = 1;

        private TabloTuru _tabloTuru;

        /// <summary>
        /// For example, ("Fatura", Donem) with DONEM 1 becomes "RD_01_Fatura", because PadLeft
        /// turns "1" into "01". ("Banka", Firma) becomes "RD_Banka".
        /// </summary>
        public DynamicTableAttribute(string tableName, TabloTuru tabloTuru)
            : base(string.Format("{0}_{1}{2}", "RD", tabloTuru == TabloTuru.Donem ? DONEM.ToString().PadLeft(2, '0') + "_" : string.Empty, tableName))
        {
            _tabloTuru = tabloTuru;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public enum TabloTuru{ Firma, Donem }
}
