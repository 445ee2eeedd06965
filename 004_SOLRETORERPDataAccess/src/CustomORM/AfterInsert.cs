/*
 * Lets a caller attach a callback to a queued insert that copies the Id of the object passed to it
 * into one property of each related item.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using SOLRETOR.ERP.DataAccess.CustomORM.Internal;

namespace SOLRETOR.ERP.DataAccess.CustomORM
{
    public class AfterInsert<TEntity> where TEntity : class, new()
    {


        internal ExecuteQueryItem ExecuteQueryItem { get; set; }

        internal AfterInsert()
        {
        }

        public void SetForeignKey<TList, TResult>(IEnumerable<TList> source, Expression<System.Func<TList, TResult>> selector)
        {
            // The selector body must be a plain member access, such as x => x.SomeId, or this cast
            // throws.
            var property = ((MemberExpression)selector.Body).Member.Name;

            ExecuteQueryItem.After = x =>
            {
                foreach (var item in source)
                {
                    var foreignKey = x.GetType().GetProperty("Id").GetValue(x);
                    typeof(TList).GetProperty(property).SetValue(item, foreignKey);
                }
            };
        }
    }
}
