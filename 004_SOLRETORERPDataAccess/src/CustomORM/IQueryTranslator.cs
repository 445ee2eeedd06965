/*
 * Contract for building SQL text for select, insert, update and delete from an entity type or
 * instance.
 */
using System.Linq.Expressions;
using SOLRETOR.ERP.DataAccess.CustomORM.Internal;

namespace SOLRETOR.ERP.DataAccess.CustomORM
{
    public interface IQueryTranslator
    {
        string GetSelectQuery<T>() where T : class, new();
        string GetInsertQuery(object entity);
        string GetUpdateQuery(object entity);
        string GetDeleteQuery(object entity);

        
    }
}
