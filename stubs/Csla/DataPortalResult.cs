// Stand-in for CSLA (not served): what a data portal call hands its callback.
using System;

namespace Csla
{
    public class DataPortalResult<T> : EventArgs
    {
        public DataPortalResult(T returnObject, Exception error, object userState)
        {
            Object = returnObject;
            Error = error;
            UserState = userState;
        }

        /// <summary>
        /// The object that was fetched or created; default(T) when the call failed.
        /// </summary>
        public T Object { get; private set; }

        /// <summary>
        /// The exception that the data access code threw, or null.
        /// </summary>
        public Exception Error { get; private set; }

        public object UserState { get; private set; }
    }
}
