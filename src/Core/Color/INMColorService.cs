/*
 * Contract that maps a string key to an MvvmCross color value.
 */
using MvvmCross.Platform.UI;

namespace QuasaDex.Resources.Core.Color
{
    public interface INMColorService
    {
        MvxColor GetColor(string key);
    }
}
