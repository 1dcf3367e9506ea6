/*
 * Declares an empty class, with no members, in the client library namespace.
 */
namespace RadRibbonBarPrism.Library.Client
{
    public class Class1
    {
    }
}
