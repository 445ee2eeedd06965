/*
 * Thin wrapper around a CustomORM SqlServerContext built from one connection string. Each method
 * forwards to that single context. Update and Delete also pass the caller's after callback and a
 * new QueryTranslator. Save forwards to the context and returns its integer result.
 */
using SOLRETOR.ERP.DataAccess.CustomORM;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SOLRETOR.ERP.Business
{
    public class SqlServerProxy
    {
        #region Variables

        SqlServerContext _context;

        #endregion Variables

        #region Constructor

        public SqlServerProxy(string connectionString)
        {
            _context = new SqlServerContext(connectionString);
        }

        #endregion Constructor

        #region Methods

        public List<T> Select<T>() where T : class, new()
        {
            return _context.Select<T>();
        }
        public void Insert<T>(T entity) where T : class, new()
        {
            _context.Insert(entity);
        }
        public void Insert<T, T2, TSelect>(T entity, IEnumerable<T2> source, Expression<Func<T2, TSelect>> selector)
            where T : class, new()
            where T2 : class, new()
        {
            // SetForeignKey is chained on whatever the context's Insert returns, passing along the
            // caller's source items and selector.
            _context.Insert(entity).SetForeignKey(source, selector);
        }
        public void Update<T>(T entity, Action<T> after) where T : class, new()
        {
            // A new QueryTranslator is built on every call, so no translator is shared between
            // operations.
            _context.Update(entity, after, new QueryTranslator());
        }
        public void Delete<T>(T entity, Action<T> after) where T : class, new()
        {
            _context.Delete(entity, after, new QueryTranslator());
        }
        public int Save()
        {
            return _context.Save();
        }

        #endregion Methods
    }
}
