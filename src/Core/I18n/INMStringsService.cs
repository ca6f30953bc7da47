/*
 * Contract for looking up a string by key, with a preferred language that can be read and set.
 */
namespace QuasaDex.Resources.Core.I18n
{
    public interface INMStringsService
    {
        string PreferredLanguage { get; set; }
        string GetString(string key);
    }
}
