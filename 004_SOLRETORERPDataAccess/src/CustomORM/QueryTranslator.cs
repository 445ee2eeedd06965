using System;
using System.Collections.Generic;
using System.Linq;
using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using SOLRETOR.ERP.DataAccess.CustomORM.Internal;

namespace SOLRETOR.ERP.DataAccess.CustomORM
{
    public class QueryTranslator : IQueryTranslator
    {
        #region Queries

        private const string SELECT = "SELECT * FROM [TABLE]";
        /// <summary>
        /// OUTPUT inserted.Id makes the insert return the new key.
        /// </summary>
        private const string INSERT = "INSERT INTO [TABLE] ([FIELDS]) OUTPUT inserted.Id VALUES ([VALUES])";
        private const string UPDATE = "UPDATE [TABLE] SET [EXPRESSIONS] WHERE Id = [ID]";
        private const string UPDATE_EXPRESSION = "[FIELD] = [VALUE]";
        private const string DELETE = "DELETE FROM [TABLE] WHERE Id = [ID]";

        #endregion

        #region Fields

        readonly ValueConverter _valueConverter = new ValueConverter();

        #endregion

        public string GetSelectQuery<T>() where T : class, new()
        {
            // returns full query!
            return SELECT.Replace("[TABLE]", GetTableName<T>());
        }

        public string GetInsertQuery(object entity)
        {
            // queries are in original columns name as table

            // columns/fields
            // queryde verıtabanı ile ilgili/gerekli olanlar columns/fields olarak eklenir.
            var fields = new List<string>();

            // columns/fields/. values
            // queryde verıtabanı ile ilgili/gerekli olanlar columns/fields/. values olarak eklenir.
            var values = new List<string>();

            // allowedTypes is only allow types. that are allows. (orm)
            var allowedTypes = new Allowed().Properties();

            // entitynin alanlarını alır.
            var properties = entity.GetType().GetProperties().Where(x => allowedTypes.Any(t => t.IsAssignableFrom(x.PropertyType))); // prop olabilecek widlar alinir

            object value;
            foreach (var item in properties)
            {
                value = item.GetValue(entity, null);
                // Id is left out so the database generates it. Every other allowed property is
                // written, including null ones.
                if (item.Name != "Id")
                {
                    fields.Add(string.Format("[{0}]", item.Name));
                    values.Add(_valueConverter.ConvertToSQL(value));
                }
            }

            // query template tablo adı fields valuesdan olusur
            // query queryden olusur.
            var query = INSERT
                .Replace("[TABLE]", GetTableName(entity))
                .Replace("[FIELDS]", string.Join(", ", fields))
                .Replace("[VALUES]", string.Join(", ", values));

            return query;
        }

        public string GetUpdateQuery(object entity)
        {
            var id = string.Empty;
            var expressions = new List<string>();
            var allowedTypes = new Allowed().Properties();

            // sorgu hazırlanırkenis sql ile 100% uyumlu oalcak sekilde
            // degiskenler alinir ve parametreler hazir olarak alinir.
            foreach (var item in entity.GetType().GetProperties().Where(x => allowedTypes.Any(t => t.IsAssignableFrom(x.PropertyType))))
            {
                var value = item.GetValue(entity, null);
                // Id goes into the WHERE clause, never into SET.
                if (item.Name == "Id")
                {
                    id = _valueConverter.ConvertToSQL(value);
                }
                else
                {
                    var expression = UPDATE_EXPRESSION
                        .Replace("[FIELD]", string.Format("[{0}]", item.Name))
                        .Replace("[VALUE]", _valueConverter.ConvertToSQL(value));

                    expressions.Add(expression);
                }
            }

            // Without a converted Id the update has no target row, so it throws instead.
            if (string.IsNullOrWhiteSpace(id))
                throw new Exception("Id bulunamadı.");

            return UPDATE
                .Replace("[TABLE]", GetTableName(entity))
                .Replace("[EXPRESSIONS]", string.Join(", ", expressions)) // UPDATE EXPRESSION modelin entitysinin olduhu her bir field icin bir text dondurdu. expression listesi de bunlarin textlerine sahip oldu virgul ile birlestirjk sonunda da elimizde update setmentleri vardi.
                .Replace("[ID]", id);
        }

        public string GetDeleteQuery(object entity)
        {
            // Id is inserted with ToString, not through the converter. A missing Id property or a
            // null value throws here.
            var id =  entity.GetType().GetProperty("Id").GetValue(entity).ToString();  // id mutlaka olmali


            return DELETE
                .Replace("[TABLE]", GetTableName(entity))
                .Replace("[ID]", id);
        }

        private string GetTableName<T>()
        {
            // The table name comes from the first DynamicTableAttribute, inherited ones included;
            // Name "X" gives "[X]". A type without the attribute throws at First().
            return "[" + typeof(T).GetCustomAttributes(typeof(DynamicTableAttribute), true).OfType<DynamicTableAttribute>().First().Name + "]";
        }

        private string GetTableName(object entity)
        {
            return "[" + entity.GetType().GetCustomAttributes(typeof(DynamicTableAttribute), true).OfType<DynamicTableAttribute>().First().Name + "]";
        }
    }
}
