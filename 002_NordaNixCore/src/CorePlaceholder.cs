/*
 * Declares an empty public class with no members, fields or behavior.
 */
namespace NordaNix.Core
{
    public class CorePlaceholder
    {
    }
}
