/*
 * Reports the current culture's two-letter language code and the current region's two-letter
 * country code.
 */
using System.Globalization;
using QuasaDex.Resources.Core.I18n;

namespace QuasaDex.Resources.Desktop
{
    public class NMLocaleService : INMLocaleService
    {
        public string LanguageCode => CultureInfo.CurrentCulture.TwoLetterISOLanguageName;

        /// <summary>
        /// RegionInfo.CurrentRegion is cached until CultureInfo.ClearCachedData().
        /// </summary>
        public string CountryCode => RegionInfo.CurrentRegion.TwoLetterISORegionName;
    }
}
