/*
 * Declares a generic data-access contract for reference-type entities: reading filtered lists,
 * looking up single items, and inserting, updating or deleting entities.
 */
using System;
using System.Collections.Generic;

namespace SOLRETOR.ERP.Repositories.Interface
{
    public interface IRepository<T> where T : class
    {
        List<T> ToList();
        List<T> ToList(Func<T, bool> predicate);
        void Insert(T entity);
        void Update(T entity);
        /// <summary>
        /// The key values come as a variable-length argument list, so a key made of several parts
        /// can be passed as several arguments.
        /// </summary>
        void Delete(params object[] keyValues);
        void Delete(T entity);

        /// <summary>
        /// First throws when nothing matches; the FirstOrDefault overloads return null instead.
        /// </summary>
        T First();
        T First(Func<T, bool> predicate);

        T FirstOrDefault();
        T FirstOrDefault(params object[] keyValues);
        T FirstOrDefault(Func<T, bool> predicate);

        List<T> Where(Func<T, bool> predicate);
    }
}
