/*
 * Adds a title and description to the Guid-identified entity base.
 */
namespace ItemsTablePerClass.Domain
{
    public class Item : EntityGuidBase
    {
        public virtual string Title { get; set; }
        public virtual string Description { get; set; }
    }
}
