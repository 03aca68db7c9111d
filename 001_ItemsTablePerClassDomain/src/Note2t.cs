/*
 * Holds a Guid Id and content outside the entity hierarchy, so equality stays by reference.
 */
using System;

namespace ItemsTablePerClass.Domain 
{
    public class Note2t
    {
        public virtual Guid Id {get; set;}
        public virtual string Content2 { get; set; }
    }
}
