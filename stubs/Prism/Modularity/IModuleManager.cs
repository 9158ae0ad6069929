// Stand-in for Prism's Prism.Modularity.IModuleManager (Prism is not served).
namespace Prism.Modularity
{
    public interface IModuleManager
    {
        void Run();
    }
}
