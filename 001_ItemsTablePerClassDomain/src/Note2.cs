/*
 * Adds a second content field on top of Note's inherited members.
 */
namespace ItemsTablePerClass.Domain 
{
    public class Note2 : Note
    {
        public virtual string Content2 { get; set; }
    }
}
