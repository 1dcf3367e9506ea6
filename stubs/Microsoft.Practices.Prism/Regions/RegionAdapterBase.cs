// Stand-in for Prism (not served): region adapters, which make a region for a control of type T
// and keep the control in step with the region's views.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionAdapter
    {
        IRegion Initialize(object regionTarget, string regionName);
    }

    /// <summary>
    /// Handed to the adapters by the container; the adapters here attach no behaviors.
    /// </summary>
    public interface IRegionBehaviorFactory
    {
    }

    public class RegionBehaviorFactory : IRegionBehaviorFactory
    {
    }

    public abstract class RegionAdapterBase<T> : IRegionAdapter
        where T : class
    {
        protected RegionAdapterBase(IRegionBehaviorFactory regionBehaviorFactory)
        {
        }

        public IRegion Initialize(object regionTarget, string regionName)
        {
            IRegion region = CreateRegion();
            region.Name = regionName;
            Adapt(region, (T)regionTarget);
            return region;
        }

        protected abstract void Adapt(IRegion region, T regionTarget);

        protected abstract IRegion CreateRegion();
    }

    /// <summary>
    /// The adapter for each type of control; a control whose type has none takes its base type's.
    /// </summary>
    public class RegionAdapterMappings
    {
        private readonly Dictionary<Type, IRegionAdapter> mappings = new Dictionary<Type, IRegionAdapter>();

        public void RegisterMapping(Type controlType, IRegionAdapter adapter)
        {
            mappings.Add(controlType, adapter);
        }

        public IRegionAdapter GetMapping(Type controlType)
        {
            for (Type type = controlType; type != null; type = type.BaseType)
            {
                IRegionAdapter adapter;
                if (mappings.TryGetValue(type, out adapter))
                    return adapter;
            }
            throw new KeyNotFoundException("No region adapter is mapped to " + controlType.Name);
        }
    }
}
