// Stand-in for Spring.NET, which no registry here serves.
// Nothing reads it: Spring's transaction proxy is not rebuilt.
using System;

namespace Spring.Transaction.Interceptor
{
    [AttributeUsage(AttributeTargets.Method)]
    public class TransactionAttribute : Attribute
    {
        public bool ReadOnly { get; set; }
    }
}
