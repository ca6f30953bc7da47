/*
 * Contract that splits formatted text into an ordered list of components.
 */
using System.Collections.Generic;

namespace QuasaDex.Resources.Core
{
    public interface INMFormattedStringComponentsService
    {
        IList<NMFormattedStringComponent> GetFormattedComponents(string formattedText);
    }
}
