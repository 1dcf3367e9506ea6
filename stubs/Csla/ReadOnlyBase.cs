// Stand-in for CSLA (not served): base of read-only business objects.
using System;
using Csla.Core;

namespace Csla
{
    [Serializable]
    public abstract class ReadOnlyBase<T> : ManagedObjectBase<T>
        where T : ReadOnlyBase<T>
    {
    }
}
