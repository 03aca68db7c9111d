// Stand-in for Spring.NET, which no registry here serves.
using System;
using NHibernate;

namespace Spring.Data.NHibernate
{
    public class HibernateTemplate
    {
        public HibernateTemplate(ISessionFactory sessionFactory)
        {
            SessionFactory = sessionFactory;
        }

        public ISessionFactory SessionFactory { get; private set; }

        public object Load(Type entityType, object id)
        {
            return SessionFactory.GetCurrentSession().Load(entityType, id);
        }

        public void SaveOrUpdate(object entity)
        {
            SessionFactory.GetCurrentSession().SaveOrUpdate(entity);
            // This stub flushes at once, while Spring's template by default leaves flushing to the
            // session.
            SessionFactory.GetCurrentSession().Flush();
        }

        public void Delete(object entity)
        {
            SessionFactory.GetCurrentSession().Delete(entity);
            SessionFactory.GetCurrentSession().Flush();
        }
    }
}
