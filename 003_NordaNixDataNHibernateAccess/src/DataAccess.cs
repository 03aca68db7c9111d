/*
 * Generic base for data access over NHibernate through Spring's HibernateDaoSupport. Reads go
 * through the session factory's current session, while Save and Delete are marked as Spring write
 * transactions.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate.Linq;
using NordaNix.Core.Data;
using Spring.Data.NHibernate.Support;
using Spring.Transaction.Interceptor;

namespace NordaNix.Data.NHibernateAccess
{
    public abstract class DataAccess<T> : HibernateDaoSupport, IDataAccess<T> where T : class
    {
        public NHibernate.ISession GetDefaultSession()
        {
            return HibernateTemplate.SessionFactory.GetCurrentSession();
        }

        public IList<T> GetAll()
        {
            return GetDefaultSession().Query<T>().ToList();
        }

        public T Select(object id)
        {
            // Load may hand back an uninitialised proxy without querying the database.
            return HibernateTemplate.Load(typeof (T), id) as T;
        }

        [Transaction(ReadOnly = false)]
        public T Save(T entity)
        {
            // SaveOrUpdate inserts or updates the entity, and the same instance is returned.
            HibernateTemplate.SaveOrUpdate(entity);
            return entity;
        }

        [Transaction(ReadOnly = false)]
        public void Delete(T entity)
        {
            HibernateTemplate.Delete(entity);
        }

        public void Detach(T entity)
        {
            // Evicting stops the session from tracking the entity, so later changes to it are not
            // flushed.
            GetDefaultSession().Evict(entity);        
        }
    }
}
