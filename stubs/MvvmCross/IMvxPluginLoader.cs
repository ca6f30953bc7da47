// Stands in for MvvmCross: what the host calls to load a plugin.
namespace MvvmCross.Platform.Plugins
{
    public interface IMvxPluginLoader
    {
        void EnsureLoaded();
    }
}
