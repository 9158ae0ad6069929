// Stand-in for Prism's Prism.Modularity.IModule (Prism is not served).
namespace Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
