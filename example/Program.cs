/*
 * A console host that registers the messenger and plugin manager, loads the resources plugin,
 * prints the current locale's codes, and then runs commands given as pairs of arguments. In each
 * pair the first argument is the command and the second is its value: "language" sets the
 * preferred language, and "string", "color" and "format" print a lookup.
 */
using System;
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.Messenger;
using QuasaDex.Resources;
using QuasaDex.Resources.Core;
using QuasaDex.Resources.Core.I18n;

// Does the host's part: registers the messenger and plugin manager, then loads the plugin.
var messenger = new MvxMessengerHub();
Mvx.RegisterSingleton<IMvxMessenger>(messenger);
Mvx.RegisterSingleton<IMvxPluginManager>(new MvxPluginManager(".Desktop"));
PluginLoader.Instance.EnsureLoaded();
// This prints only when the language actually changes, because setting the current language again
// publishes nothing.
messenger.Subscribe<NMPreferredLanguageDidChangeMessage>(m => Console.WriteLine("preferred language changed"));

var locale = Mvx.Resolve<INMLocaleService>();
Console.WriteLine($"locale: {locale.LanguageCode} {locale.CountryCode}");
// Arguments are read in pairs, so with "string Hello color" the trailing "color" is ignored
// because it has no value.
for (var i = 0; i + 1 < args.Length; i += 2)
{
    var value = args[i + 1];
    switch (args[i])
    {
        case "language":
            Mvx.Resolve<INMStringsService>().PreferredLanguage = value;
            break;
        case "string":
            Console.WriteLine($"{value}: {NMResources.GetString(value)}");
            break;
        case "color":
            Console.WriteLine($"{value}: {NMResources.GetColor(value).ARGB:X8}");
            break;
        case "format":
            foreach (var component in Mvx.Resolve<INMFormattedStringComponentsService>().GetFormattedComponents(value))
            {
                Console.WriteLine($"\"{component.Text}\" {component.Format} {component.FormatParameter}");
            }
            break;
        default:
            throw new ArgumentException("unknown command: " + args[i]);
    }
}
