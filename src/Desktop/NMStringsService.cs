/*
 * Serves strings by key in a preferred language, which starts as the locale's language code.
 * Changing the language publishes NMPreferredLanguageDidChangeMessage through the IMvxMessenger
 * resolved from Mvx, so that messenger must be registered before the first change. Each lookup
 * builds a CultureInfo from the current preferred language.
 */
using System.Globalization;
using System.Resources;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using QuasaDex.Resources.Core;
using QuasaDex.Resources.Core.I18n;

namespace QuasaDex.Resources.Desktop
{
    /// <summary>
    /// Strings from Strings.restext and its translations; a key that a translation lacks comes
    /// from the default file.
    /// </summary>
    public class NMStringsService : INMStringsService
    {
        private static readonly ResourceManager Strings =
            new ResourceManager("QuasaDex.Resources.Desktop.Strings", typeof(NMStringsService).Assembly);

        private string preferredLanguage;

        public NMStringsService(INMLocaleService localeService)
        {
            preferredLanguage = localeService.LanguageCode;
        }

        public string PreferredLanguage
        {
            get { return preferredLanguage; }
            set
            {
                // Assigning the same value again publishes nothing, so listeners hear only real
                // changes.
                if (value == preferredLanguage)
                {
                    return;
                }

                preferredLanguage = value;
                Mvx.Resolve<IMvxMessenger>().Publish(new NMPreferredLanguageDidChangeMessage(this));
            }
        }

        public string GetString(string key)
        {
            return Strings.GetString(key, new CultureInfo(preferredLanguage));
        }
    }
}
