// Stand-in for CSLA (not served): the property storage that ReadOnlyBase and BusinessBase share.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Csla.Core
{
    /// <summary>
    /// Keeps the values of the properties that T registers; a property never set gives default(P).
    /// </summary>
    [Serializable]
    public abstract class ManagedObjectBase<T>
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>
        /// Registers the property that the lambda names, such as c => c.Name.
        /// </summary>
        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambda)
        {
            Expression body = propertyLambda.Body;
            if (body is UnaryExpression)
                body = ((UnaryExpression)body).Operand;
            return new PropertyInfo<P>(((MemberExpression)body).Member.Name);
        }

        protected P GetProperty<P>(PropertyInfo<P> propertyInfo)
        {
            object value;
            return values.TryGetValue(propertyInfo.Name, out value) ? (P)value : default(P);
        }

        /// <summary>
        /// Reads a property of type F as type P: as its text when P is string.
        /// </summary>
        protected P GetPropertyConvert<F, P>(PropertyInfo<F> propertyInfo)
        {
            object value = GetProperty(propertyInfo);
            if (typeof(P) == typeof(string))
                return (P)(object)(value == null ? null : value.ToString());
            return (P)Convert.ChangeType(value, typeof(P));
        }

        /// <summary>
        /// Sets a value without notice, as data access code does.
        /// </summary>
        protected void LoadProperty<P>(PropertyInfo<P> propertyInfo, P newValue)
        {
            values[propertyInfo.Name] = newValue;
        }
    }
}
