// Stand-in for CSLA (not served): criteria that carry one value to a DataPortal_Fetch.
using System;

namespace Csla
{
    [Serializable]
    public class SingleCriteria<B, C>
    {
        public SingleCriteria(C value)
        {
            Value = value;
        }

        public C Value { get; private set; }
    }
}
