/*
 * Makes equality depend only on Identity, so instances of any subclass with the same Guid compare
 * equal and hash alike.
 */
using System;

namespace ItemsTablePerClass.Domain
{
    public class EntityGuidBase
    {
        public virtual Guid Identity { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as EntityGuidBase;
            // A null or non-EntityGuidBase argument fails the cast and compares unequal.
            return other != null && other.Identity == this.Identity;
        }

        public override int GetHashCode()
        {
            return Identity.GetHashCode();
        }
    }
}
