/*
 * Splits bracket-tagged text into plain pieces and formatted pieces. Tags pair up in order: the
 * first tag of each pair names the format for the text up to the next tag, and the second tag only
 * closes it. A tag name shaped like name(param) is split into a format and a parameter.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace QuasaDex.Resources.Core
{
    public class NMFormattedStringComponentsService : INMFormattedStringComponentsService
    {
        private const char TagStartCharacter = '[';
        private const char TagEndCharacter = ']';

        /// <summary>
        /// Group 1 is everything before the first '(' and group 2 is the text inside the
        /// parentheses, which may be empty. For example, "color(red)" gives "color" and "red".
        /// </summary>
        private readonly Regex TagWithParameterRegex = new Regex(@"^([^(]+)[(]([^)]*)[)]$");

        public IList<NMFormattedStringComponent> GetFormattedComponents(string formattedText)
        {
            var list = new List<NMFormattedStringComponent>();
            var fromIndex = 0;
            int startTagIndex;
            var tagOpen = false;
            string tagName = null;

            while ((startTagIndex = formattedText.IndexOf(TagStartCharacter, fromIndex)) != -1)
            {
                var endTagIndex = formattedText.IndexOf(TagEndCharacter, startTagIndex + 1);
                // A '[' with no later ']' ends parsing, and the rest of the text, that bracket
                // included, becomes plain text below.
                if (endTagIndex == -1)
                {
                    break;
                }

                // Only an opening tag sets tagName and the closing tag's content is ignored, so
                // "[b]x[/i]" still formats x as "b".
                if (!tagOpen)
                {
                    tagName = formattedText.Substring(startTagIndex + 1, endTagIndex - (startTagIndex + 1));
                }

                var currentComponentText = formattedText.Substring(fromIndex, startTagIndex - fromIndex);
                if (currentComponentText.Length > 0)
                {
                    if (!tagOpen)
                    {
                        list.Add(new NMFormattedStringComponent(currentComponentText));
                    }
                    else
                    {
                        list.Add(GetFormattedStringComponent(currentComponentText, tagName));
                    }
                }

                tagOpen = !tagOpen;

                fromIndex = endTagIndex + 1;
            }

            // Trailing text is always plain, even after an unclosed tag. For example, "a[b]c"
            // gives "a" and "c", both plain.
            if (fromIndex < formattedText.Length)
            {
                list.Add(new NMFormattedStringComponent(formattedText.Substring(fromIndex)));
            }

            return list;
        }

        private NMFormattedStringComponent GetFormattedStringComponent(string text, string tagName)
        {
            var match = TagWithParameterRegex.Match(tagName);

            if (match.Success)
            {
                return new NMFormattedStringComponent(text, match.Groups[1].Value, match.Groups[2].Value);
            }
            else
            {
                return new NMFormattedStringComponent(text, tagName);
            }
        }
    }
}
