// Stand-in for Prism (not served here): only the members that Code Expert's module calls.
using System.Collections.Generic;
using System.Windows.Controls;

namespace Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}

namespace Prism.Regions
{
    public interface IRegion
    {
        void Add(object view, string viewName, bool createRegionManagerScope);
    }

    public interface IRegionManager
    {
        IDictionary<string, IRegion> Regions { get; }
    }

    public class RegionManager : IRegionManager
    {
        public RegionManager()
        {
            this.Regions = new Dictionary<string, IRegion>();
        }

        public IDictionary<string, IRegion> Regions { get; private set; }
    }

    // A ContentControl that shows the view added to it.
    public class Region : ContentControl, IRegion
    {
        /// <summary>
        /// Replaces any earlier view and ignores the name and scope flag, unlike Prism, whose
        /// regions keep a collection of views.
        /// </summary>
        public void Add(object view, string viewName, bool createRegionManagerScope)
        {
            this.Content = view;
        }
    }
}

namespace Prism.Events
{
    public interface IEventAggregator
    {
    }

    public class EventAggregator : IEventAggregator
    {
    }
}

namespace Prism.Logging
{
    public interface ILoggerFacade
    {
    }

    public class EmptyLogger : ILoggerFacade
    {
    }
}
