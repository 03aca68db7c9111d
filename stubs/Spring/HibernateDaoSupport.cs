// Stands in for Spring.NET, which no registry here serves: only what DataAccess<T> calls.
namespace Spring.Data.NHibernate.Support
{
    public abstract class HibernateDaoSupport
    {
        public HibernateTemplate HibernateTemplate { get; set; }
    }
}
