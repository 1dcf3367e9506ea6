// Stand-in for CSLA (not served): base of read-only lists of child objects.
using System;
using System.Collections.ObjectModel;

namespace Csla
{
    /// <summary>
    /// A list of C that its own data access code fills.
    /// </summary>
    [Serializable]
    public abstract class ReadOnlyListBase<T, C> : ObservableCollection<C>
        where T : ReadOnlyListBase<T, C>
    {
    }
}
