using SOLRETOR.ERP.DataAccess.CustomORM.Internal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;

namespace SOLRETOR.ERP.DataAccess.CustomORM
{
    public class SqlServerContext
    {
        private SqlServer _server;
        public SqlServerContext(string connectionString)
        {
            _server = new SqlServer(connectionString);
        }

        #region Select

        public List<T> Select<T>() where T : class, new()
        {
            return Select<T>(new QueryTranslator());
        }

        // filtre ekliyor  
        // Select sorgusu icin sadece
        public List<T> Select<T>(IQueryTranslator translator, Expression<Func<T, bool>> predicate = null, bool getFirst = false) where T : class, new()
        {
            // A null translator falls back to the default one.
            translator = translator ?? new QueryTranslator();

            // sorgudan once kolonlara bakacak sorgu execute edilcek
            // bu sorguya gore kolonalrin bilgileri alinip o type icin propertyler set edilecek ve sonucdatasetten elde edilen datanın sonucları yeni bir obj ile liste hale getirilerk return edilicek
            string query = translator.GetSelectQuery<T>();

            // sadece tek bir data
            if (getFirst)
            {
                // This relies on the query starting with SELECT: "SELECT * FROM [T]" becomes
                // "SELECT TOP 1 * FROM [T]".
                query = query.Replace("SELECT", "SELECT TOP 1");
            }

            // eger parametre varsa where a ekliyor
            if (predicate != null)
            {
                // queryd ek olarak Where sorgusu ekleniyor ve expressionlar convert ediliyor
                // query icinde filtre tuluyor
                query += new ExpressionTranslator().Translate(predicate); // gencelleme ekleme where hepsine ortak query bu
                //ekleme fonks secilirse eklenecek fonks calisacak
            }

            return Select<T>(query); 
        }

        /// <summary>
        /// Every result column must match a public settable property of T by name and type.
        /// Otherwise GetProperty returns null or SetValue throws.
        /// </summary>
        public List<T> Select<T>(string query) where T : class, new()
        {
            DataTable dt = _server.Select(query); // datatable donulyor
            List<T> list = new List<T>(dt.Rows.Count);

            foreach (DataRow row in dt.Rows)
            {
                #region Reflection

                T entity = new T();
                foreach (DataColumn column in dt.Columns)
                {
                    // DBNull becomes null so nullable and reference properties can hold it.
                    object value = row[column] == DBNull.Value ? null : row[column];
                    typeof(T).GetProperty(column.ColumnName).SetValue(entity, value);
                }
                list.Add(entity);

                #endregion
            }
            return list; // listeye kolonu 
        }

        #endregion

        #region Insert (after delegate)

        // after insert tetiklnecek
        public AfterInsert<T> Insert<T>(T entity) where T : class, new()
        {
            return Insert<T>(entity, null, new QueryTranslator());
        }

        internal AfterInsert<T> Insert<T>(T entity, Action<T> after, IQueryTranslator translator) where T : class, new()
        {
            // Adapts the typed callback to the object-based one stored on the query item; it stays
            // null when none is given.
            Action<object> convert = after != null ? new Action<object>(x => after((T)x)): null;
            // headre item id num setlemak icin delegate
            var queryItem = _server.Add(entity, translator, ExecuteQueryType.Insert, convert); // execute queryitem
            //items 
            var ret = new AfterInsert<T>();
            // The item is exposed so SetForeignKey can attach an After callback to this insert.
            ret.ExecuteQueryItem = queryItem;
            return ret;
        }

        #endregion

        #region Update

        public void Update<T>(T entity, Action<T> after, IQueryTranslator translator) where T : class, new()
        {
            // The typed callback is wrapped for the object-based query item.
            Action<object> convert = x => after((T)x);
            _server.Add(entity, translator, ExecuteQueryType.Update, convert);
        }

        #endregion

        #region Delete

        public void Delete<T>(T entity, Action<T> after, IQueryTranslator translator) where T : class, new()
        {
            Action<object> convert = x => after((T)x);
            _server.Add(entity, translator, ExecuteQueryType.Delete, convert);
        }

        #endregion

        #region Save

        public int Save()
        {
            return _server.Save();
        }

        #endregion
    }
}
