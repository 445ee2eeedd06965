using SOLRETOR.ERP.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SOLRETOR.ERP.Common.Utils
{
    /// <summary>
    /// One enum member as a combo box item: its value and its display name.
    /// </summary>
    public class EnumListItem
    {
        public int Value { get; set; }
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    public static class EnumList
    {
        /// <summary>
        /// The members of enumType in value order, or ordered by their text when sirala is true.
        /// </summary>
        public static IEnumerable<EnumListItem> Convert(Type enumType, bool sirala = false)
        {
            var items = Enum.GetValues(enumType).Cast<Enum>()
                .Select(x => new EnumListItem { Value = System.Convert.ToInt32(x), Text = x.ToDisplayString() });

            return sirala ? items.OrderBy(x => x.Text) : items;
        }
    }
}
