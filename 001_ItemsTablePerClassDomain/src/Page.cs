/*
 * An Item that also carries a URL string and keeps Guid-based equality.
 */
namespace ItemsTablePerClass.Domain 
{
    public class Page : Item
    {
        public virtual string Url { get; set; }
    }
}
