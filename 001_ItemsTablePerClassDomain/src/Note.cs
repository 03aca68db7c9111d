/*
 * Extends Item with text content, keeping its title, description and identity.
 */
namespace ItemsTablePerClass.Domain 
{
    public class Note : Item
    {
        public virtual string Content { get; set; }
    }
}
