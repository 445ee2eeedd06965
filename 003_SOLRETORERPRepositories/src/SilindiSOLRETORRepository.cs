/*
 * A generic repository that passes each operation straight to SqlServerContext. Unlike
 * Repository<T>, it hands predicates to the context as expression trees, not as compiled
 * delegates. First and FirstOrDefault call Select with isFirst set to true and then take the first
 * element of the list that comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SOLRETOR.ERP.DataAccess.CustomORM;
using SOLRETOR.ERP.Repositories.Interface;

namespace SOLRETOR.ERP.Repositories
{
    public class SilindiSOLRETORRepository<T> : IRSTRepository<T> where T : class,new()
    {
        protected SqlServerContext Context;
        public SilindiSOLRETORRepository(SqlServerContext context)
        {
            Context = context;
        }

        public virtual List<T> ToList()
        {
            return Context.Select<T>();
        }



        public virtual List<T> ToList(Expression<Func<T, bool>> predicate) 
        {
            return Context.Select(null,predicate);
        }



        public virtual void Insert(T entity)
        {
            Context.Insert(entity);
        }

        public virtual void Update(T entity)
        {
            Context.Update(entity);
        }
        public virtual void Delete(T entity)
        {
            Context.Delete(entity);
        }

        public virtual void Delete(params object[] keyValues)
        {
            // Only a single key value is accepted, and the entity is rebuilt from it. For example,
            // Delete(5) creates a blank T, sets its Id to 5 and passes it to Delete(T).
            if (keyValues.Length != 1)
                throw new ArgumentOutOfRangeException("keyValues");
            T entity = (T)Activator.CreateInstance(typeof(T));
            // T must have a public Id property whose type accepts the boxed key. Otherwise this
            // line throws.
            typeof(T).GetProperty("Id").SetValue(entity, keyValues[0]);
            Delete(entity);
        }



        public virtual T First()
        {
            // First throws InvalidOperationException when the returned list is empty, while
            // FirstOrDefault returns null in that case.
            return Context.Select<T>(null,null,true).First();
        }

        public virtual T First(Expression<Func<T, bool>> predicate)
        {
            return Context.Select(predicate: predicate, isFirst: true).First();
        }
        public virtual T FirstOrDefault()
        {
            return Context.Select<T>(null,null,true).FirstOrDefault();
        }
     

        public virtual T FirstOrDefault(Expression<Func<T, bool>> predicate)
        {
            return Context.Select(null,predicate, true).FirstOrDefault();
        }
        public virtual List<T> Where(Expression<Func<T, bool>> predicate)
        {
            return Context.Select(null, predicate);
        }
    }
}
