// Stand-in for CSLA (not served): an in-process data portal. It creates the business object, runs
// the object's own data access method (DataPortal_Fetch, DataPortal_Create or Child_Fetch) and hands
// the object back. Begin* calls complete, and raise their Completed event, before they return.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Csla
{
    public class DataPortal<T>
    {
        public event EventHandler<DataPortalResult<T>> FetchCompleted;

        public event EventHandler<DataPortalResult<T>> CreateCompleted;

        public void BeginFetch()
        {
            Complete(FetchCompleted, "DataPortal_Fetch");
        }

        public void BeginFetch(object criteria)
        {
            Complete(FetchCompleted, "DataPortal_Fetch", criteria);
        }

        public void BeginCreate()
        {
            Complete(CreateCompleted, "DataPortal_Create");
        }

        private void Complete(EventHandler<DataPortalResult<T>> completed, string methodName, params object[] parameters)
        {
            T result = default(T);
            Exception error = null;
            try
            {
                result = DataPortal.Run<T>(methodName, parameters);
            }
            catch (Exception ex)
            {
                error = ex;
            }
            if (completed != null)
                completed(this, new DataPortalResult<T>(result, error, null));
        }
    }

    public static class DataPortal
    {
        public static void BeginFetch<T>(EventHandler<DataPortalResult<T>> callback)
        {
            DataPortal<T> dp = new DataPortal<T>();
            dp.FetchCompleted += callback;
            dp.BeginFetch();
        }

        public static void BeginFetch<T>(object criteria, EventHandler<DataPortalResult<T>> callback)
        {
            DataPortal<T> dp = new DataPortal<T>();
            dp.FetchCompleted += callback;
            dp.BeginFetch(criteria);
        }

        public static void BeginCreate<T>(EventHandler<DataPortalResult<T>> callback)
        {
            DataPortal<T> dp = new DataPortal<T>();
            dp.CreateCompleted += callback;
            dp.BeginCreate();
        }

        /// <summary>
        /// Creates a child object and loads it through its Child_Fetch.
        /// </summary>
        public static T FetchChild<T>(params object[] parameters)
        {
            return Run<T>("Child_Fetch", parameters);
        }

        internal static T Run<T>(string methodName, object[] parameters)
        {
            T obj = (T)Activator.CreateInstance(typeof(T), true);
            MethodInfo method = typeof(T).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(m => m.Name == methodName && Fits(m.GetParameters(), parameters));
            if (method == null)
                throw new NotSupportedException(typeof(T).Name + " has no " + methodName + " for these parameters");
            try
            {
                method.Invoke(obj, parameters);
            }
            catch (TargetInvocationException ex)
            {
                // The callback's Error here is the exception that the data access method threw,
                // not wrapped, while CSLA reports such a failure wrapped in a DataPortalException.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
            return obj;
        }

        private static bool Fits(ParameterInfo[] declared, object[] parameters)
        {
            if (declared.Length != parameters.Length)
                return false;
            for (int i = 0; i < declared.Length; i++)
                if (parameters[i] != null && !declared[i].ParameterType.IsInstanceOfType(parameters[i]))
                    return false;
            return true;
        }
    }
}
