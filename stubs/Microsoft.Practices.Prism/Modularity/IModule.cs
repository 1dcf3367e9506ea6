// Stand-in for Prism (not served): a module that the bootstrapper initializes.
namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
