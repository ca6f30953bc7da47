// Stands in for MvvmCross: loads plugins' platform parts.
namespace MvvmCross.Platform.Plugins
{
    public interface IMvxPluginManager
    {
        void EnsurePlatformAdaptionLoaded<T>() where T : IMvxPluginLoader;
    }
}
