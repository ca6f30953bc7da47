/*
 * Tests the Desktop plugin end to end through the static Mvx registry. Each test's constructor
 * registers a new messenger and plugin manager and then loads the plugin. The tests check strings
 * in English and French, including fallback to the default file for a key that French lacks. They
 * also check a colour and the locale codes.
 */
using System.Globalization;
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.Messenger;
using QuasaDex.Resources;
using QuasaDex.Resources.Core;
using QuasaDex.Resources.Core.I18n;
using Xunit;

public class PluginTests
{
    private readonly MvxMessengerHub messenger = new MvxMessengerHub();

    public PluginTests()
    {
        Mvx.RegisterSingleton<IMvxMessenger>(messenger);
        Mvx.RegisterSingleton<IMvxPluginManager>(new MvxPluginManager(".Desktop"));
        PluginLoader.Instance.EnsureLoaded();
    }

    [Fact]
    public void GetsStringsInThePreferredLanguage()
    {
        var strings = Mvx.Resolve<INMStringsService>();
        Assert.Equal(Mvx.Resolve<INMLocaleService>().LanguageCode, strings.PreferredLanguage);
        strings.PreferredLanguage = "en";
        Assert.Equal("Hello", NMResources.GetString("Hello"));

        var messages = 0;
        messenger.Subscribe<NMPreferredLanguageDidChangeMessage>(m => messages++);
        strings.PreferredLanguage = "fr";
        // The second assignment repeats the same language and publishes nothing, so exactly one
        // message is counted.
        strings.PreferredLanguage = "fr";

        Assert.Equal(1, messages);
        Assert.Equal("Bonjour", NMResources.GetString("Hello"));
        Assert.Equal("Goodbye", NMResources.GetString("Goodbye"));
    }

    [Fact]
    public void GetsColor()
    {
        Assert.Equal(unchecked((int)0xFF336699), NMResources.GetColor("Primary").ARGB);
    }

    [Fact]
    public void ReadsLocaleCodes()
    {
        CultureInfo.CurrentCulture = new CultureInfo("fr-CA");
        // ClearCachedData drops the cached RegionInfo.CurrentRegion, so CountryCode follows the
        // newly set fr-CA culture.
        CultureInfo.CurrentCulture.ClearCachedData();
        var locale = Mvx.Resolve<INMLocaleService>();

        Assert.Equal("fr", locale.LanguageCode);
        Assert.Equal("CA", locale.CountryCode);
    }
}
