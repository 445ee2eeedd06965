/*
 * Generic Entity Framework repository over one DbContext and the DbSet for T taken from it at
 * construction. Insert, Update and Delete only change tracked state, and nothing here saves, so
 * callers persist changes through the shared context. Predicate overloads take Func rather than
 * Expression, so filtering runs in memory after the set is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using SOLRETOR.ERP.Repositories.Interface;

namespace SOLRETOR.ERP.Business.UnitOfWork.Repositories
{
    internal class Repository<T> : IRepository<T> where T : class
    {
        protected DbContext Context;
        protected DbSet<T> Set;

        public Repository(DbContext context)
        {
            this.Context = context;
            this.Set = context.Set<T>();
        }

        public virtual void Insert(T entity)
        {
            Set.Add(entity);
        }

        public virtual void Update(T entity)
        {
            // Attaching first makes the context track the entity so its state can be set; Modified
            // then writes every column on save.
            Set.Attach(entity);
            Context.Entry(entity).State = EntityState.Modified;
        }

        public virtual void Delete(params object[] keyValues)
        {
            Set.Remove(Set.Find(keyValues));
        }

        public virtual void Delete(T entity)
        {
            Context.Entry(entity).State = EntityState.Deleted;
        }

        public virtual List<T> ToList()
        {
            return Set.ToList();
        }

        public virtual List<T> ToList(Func<T, bool> predicate)
        {
            return Set.Where(predicate).ToList();
        }

        public virtual T First()
        {
            return Set.First();
        }

        public virtual T First(Func<T, bool> predicate)
        {
            return Set.First(predicate);
        }

        public virtual T FirstOrDefault()
        {
            return Set.FirstOrDefault();
        }

        public virtual T FirstOrDefault(params object[] keyValues)
        {
            // Find checks tracked entities before querying and returns null when no key matches.
            return Set.Find(keyValues);
        }

        public virtual T FirstOrDefault(Func<T, bool> predicate)
        {
            return Set.FirstOrDefault(predicate);
        }

        public virtual List<T> Where(Func<T, bool> predicate)
        {
            return Set.Where(predicate).ToList();
        }
    }
}
