// Stand-in for CSLA (not served): base of editable business objects.
using System;
using System.ComponentModel;
using Csla.Core;

namespace Csla
{
    /// <summary>
    /// Adds setting a property, with change notice, to the property storage.
    /// </summary>
    [Serializable]
    public abstract class BusinessBase<T> : ManagedObjectBase<T>, INotifyPropertyChanged
        where T : BusinessBase<T>
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void SetProperty<P>(PropertyInfo<P> propertyInfo, P newValue)
        {
            LoadProperty(propertyInfo, newValue);
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyInfo.Name));
        }
    }
}
