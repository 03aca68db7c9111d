// Stand-in for Spring.NET, which no registry here serves.
namespace Spring.Data.NHibernate.Support
{
    public abstract class HibernateDaoSupport
    {
        public HibernateTemplate HibernateTemplate { get; set; }
    }
}
