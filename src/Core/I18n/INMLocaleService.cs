/*
 * Contract that exposes a language code and a country code as read-only strings.
 */
namespace QuasaDex.Resources.Core.I18n
{
    public interface INMLocaleService
    {
        string LanguageCode { get; }
        string CountryCode { get; }
    }
}
