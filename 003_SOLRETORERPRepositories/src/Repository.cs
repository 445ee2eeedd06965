/*
 * A generic Entity Framework repository over one DbSet, which the constructor takes from the
 * shared DbContext. Its methods only change tracking state or run queries. Nothing reaches the
 * database until that context saves. Every member is virtual so that subclasses can narrow them,
 * as FirmaRepository does with ToList.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using SOLRETOR.ERP.Repositories.Interface;

namespace SOLRETOR.ERP.Repositories
{
    public class Repository<T> : IRepository<T> where T : class
    {
        protected DbContext Context;
        protected DbSet<T> Set;
        public Repository(DbContext context)
        {
            Context = context;
            Set = context.Set<T>();
        }

        public virtual void Insert(T entity)
        {
            Set.Add(entity);
        }

        public virtual void Update(T entity)
        {
            Set.Attach(entity);
            // The entity is marked Modified after Attach because the context has no original
            // values to compare against, so saving writes every column.
            Context.Entry(entity).State = EntityState.Modified;
        }

        public virtual void Delete(params object[] keyValues)
        {
            var entity = Set.Find(keyValues);
            Set.Remove(entity);
        }
        public virtual void Delete(T entity)
        {
            // Setting the state also attaches an entity that isn't tracked yet, so no lookup is
            // needed, unlike the key-based overload above.
            Context.Entry(entity).State = EntityState.Deleted;
        }

        public virtual List<T> ToList()
        {
            return Set.ToList();
        }



        public virtual List<T> ToList(Func<T, Boolean> predicate)
        {
            // The predicate is a Func, not an expression, so this call binds to the in-memory
            // Where: every row is loaded first and then filtered. The Func overloads of First,
            // FirstOrDefault and Where work the same way.
            return Set.Where(predicate).ToList();
        }



        public virtual T First()
        {
            return Set.First();
        }

        public virtual T First(Func<T, Boolean> predicate)
        {
            return Set.First(predicate);
        }








        public virtual T FirstOrDefault()
        {
            return Set.FirstOrDefault();
        }
        public virtual T FirstOrDefault(params object[] keyValues)
        {
            // Find returns an already tracked entity without a query, and gives null when no row
            // has the key.
            return Set.Find(keyValues);
        }

        public virtual T FirstOrDefault(Func<T, Boolean> predicate)
        {
            return Set.FirstOrDefault(predicate);
        }
        public virtual List<T> Where(Func<T,Boolean> predicate)
        {
            return Set.Where(predicate).ToList();
        }
    }
}
