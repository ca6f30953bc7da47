/*
 * Plugin entry point whose EnsureLoaded asks the MvvmCross plugin manager to load this plugin's
 * platform adaptation.
 */
using MvvmCross.Platform.Plugins;
using MvvmCross.Platform;

namespace QuasaDex.Resources
{
	public class PluginLoader : IMvxPluginLoader
    {
		public static readonly PluginLoader Instance = new PluginLoader();

		public void EnsureLoaded()
		{
			Mvx.Resolve<IMvxPluginManager>().EnsurePlatformAdaptionLoaded<PluginLoader>();
		}
	}
}
