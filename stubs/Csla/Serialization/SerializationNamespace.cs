// Stand-in for CSLA (not served). The business files import Csla.Serialization, where CSLA kept a
// SerializableAttribute of its own for Silverlight; on .NET Framework System.SerializableAttribute
// serves, so this namespace holds nothing that could hide it.
namespace Csla.Serialization
{
    internal static class SerializationNamespace
    {
    }
}
