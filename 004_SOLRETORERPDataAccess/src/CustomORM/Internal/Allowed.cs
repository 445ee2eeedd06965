using System;
using System.Collections.Generic;

namespace SOLRETOR.ERP.DataAccess.CustomORM.Internal
{
    class Allowed
    {
        /// <summary>
        /// These are the property types the translators turn into columns. typeof(Enum) matches
        /// every enum through IsAssignableFrom. Types not listed, such as decimal or long, are
        /// skipped.
        /// </summary>
        internal List<Type> Properties()
        {
            List<Type> properties = new List<Type>();  // sonraki allowed propertler sorulcak isolation seviye mantigi gibi nullable olsa dahi direk bunu bunu bunu bu isleme al demeye yariyor
            properties.Add(typeof(byte));
            properties.Add(typeof(byte?));
            properties.Add(typeof(int));
            properties.Add(typeof(int?));
            properties.Add(typeof(double));
            properties.Add(typeof(double?));
            properties.Add(typeof(string));
            properties.Add(typeof(Enum));
            properties.Add(typeof(DateTime));
            properties.Add(typeof(DateTime?));
            properties.Add(typeof(bool));
            properties.Add(typeof(bool?));

            return properties;
        }
    }
}
