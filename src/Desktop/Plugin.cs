/*
 * Registers the desktop resource services as Mvx singletons when the plugin is loaded.
 */
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;
using QuasaDex.Resources.Core;
using QuasaDex.Resources.Core.Color;
using QuasaDex.Resources.Core.I18n;

namespace QuasaDex.Resources.Desktop
{
    public class Plugin : IMvxPlugin
    {
        public void Load()
        {
            // One locale service is shared: it is registered itself and also passed to the strings
            // service, which takes its starting language from it.
            var localeService = new NMLocaleService();
            Mvx.RegisterSingleton<INMLocaleService>(localeService);
            Mvx.RegisterSingleton<INMStringsService>(new NMStringsService(localeService));
            Mvx.RegisterSingleton<INMColorService>(new NMColorService());
            Mvx.RegisterSingleton<INMFormattedStringComponentsService>(new NMFormattedStringComponentsService());
        }
    }
}
