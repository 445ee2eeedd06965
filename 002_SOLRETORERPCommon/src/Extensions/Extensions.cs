using SOLRETOR.ERP.Common.Utils;
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace SOLRETOR.ERP.Common.Extensions
{
    public static class Extensions
    {
        /// <summary>
        /// The member's [Display(Name)], or its name when it has none.
        /// </summary>
        public static string ToDisplayString(this Enum value)
        {
            var member = value.GetType().GetField(value.ToString());
            var display = member?.GetCustomAttribute<DisplayAttribute>();
            return display?.GetName() ?? value.ToString();
        }

        /// <summary>
        /// Sablon.Artir as an extension of the code.
        /// </summary>
        public static string Artir(this string kod)
        {
            return Sablon.Artir(kod);
        }
    }
}
