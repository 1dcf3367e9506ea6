// Stand-in for CSLA's XAML support (not served): a view model over one business object. It is a
// plain INotifyPropertyChanged class, so it runs where WPF does not.
using System;
using System.ComponentModel;
using System.Linq;

namespace Csla.Xaml
{
    public class ViewModel<T> : INotifyPropertyChanged
    {
        private T model;

        public event PropertyChangedEventHandler PropertyChanged;

        public T Model
        {
            get { return model; }
            set
            {
                model = value;
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs("Model"));
            }
        }

        /// <summary>
        /// Calls T's static factory method of that name with the parameters and a callback, which
        /// sets Model from the result, or hands its error to OnError.
        /// </summary>
        protected void BeginRefresh(string factoryMethod, params object[] parameters)
        {
            EventHandler<DataPortalResult<T>> callback = (sender, e) =>
            {
                if (e.Error != null)
                    OnError(e.Error);
                else
                    Model = e.Object;
            };
            typeof(T).GetMethod(factoryMethod).Invoke(null, parameters.Concat(new object[] { callback }).ToArray());
        }

        public virtual void Cancel(object sender, ExecuteEventArgs e)
        {
        }

        public virtual void AddNew(object sender, ExecuteEventArgs e)
        {
        }

        protected virtual void OnError(Exception error)
        {
        }
    }
}
