// Stand-in for Prism (not served): the regions that the adapters create.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Microsoft.Practices.Prism.Regions
{
    public class ViewsCollection : ObservableCollection<object>, IViewsCollection
    {
    }

    /// <summary>
    /// Holds its views; a view becomes active only through Activate.
    /// </summary>
    public class Region : IRegion
    {
        private readonly Dictionary<string, object> namedViews = new Dictionary<string, object>();
        private readonly ViewsCollection views = new ViewsCollection();
        private readonly ViewsCollection activeViews = new ViewsCollection();

        public string Name { get; set; }

        public IViewsCollection Views
        {
            get { return views; }
        }

        public IViewsCollection ActiveViews
        {
            get { return activeViews; }
        }

        public virtual void Add(object view, string viewName)
        {
            if (viewName != null)
                namedViews.Add(viewName, view);
            views.Add(view);
        }

        public void Remove(object view)
        {
            activeViews.Remove(view);
            views.Remove(view);
            foreach (var name in namedViews.Where(p => p.Value == view).Select(p => p.Key).ToList())
                namedViews.Remove(name);
        }

        public virtual void Activate(object view)
        {
            if (!activeViews.Contains(view))
                activeViews.Add(view);
        }

        public object GetView(string viewName)
        {
            object view;
            return namedViews.TryGetValue(viewName, out view) ? view : null;
        }

        /// <summary>
        /// Takes the view out of the active views; it stays among the views.
        /// </summary>
        protected void Deactivate(object view)
        {
            activeViews.Remove(view);
        }
    }

    /// <summary>
    /// Every view that is added is active.
    /// </summary>
    public class AllActiveRegion : Region
    {
        public override void Add(object view, string viewName)
        {
            base.Add(view, viewName);
            Activate(view);
        }
    }

    /// <summary>
    /// One view at a time is active: activating a view deactivates the one before.
    /// </summary>
    public class SingleActiveRegion : Region
    {
        public override void Activate(object view)
        {
            foreach (var active in ActiveViews.Where(v => v != view).ToList())
                Deactivate(active);
            base.Activate(view);
        }
    }
}
