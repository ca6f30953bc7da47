// Stands in for MvvmCross: a plugin's platform part.
namespace MvvmCross.Platform.Plugins
{
    public interface IMvxPlugin
    {
        void Load();
    }
}
