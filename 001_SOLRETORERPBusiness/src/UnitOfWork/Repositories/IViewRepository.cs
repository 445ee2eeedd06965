/*
 * Extends the entity repository contract with ToViewList, which returns rows shaped as a separate
 * reference type TView.
 */
using System.Collections.Generic;
using SOLRETOR.ERP.Common.Entity;
using SOLRETOR.ERP.Repositories.Interface;

namespace SOLRETOR.ERP.Business.UnitOfWork.Repositories
{
    public interface IViewRepository<TEntity, TView> : IRepository<TEntity> 
        where TEntity : BaseEntity 
        where TView : class
    {
        List<TView> ToViewList();
    }
}
