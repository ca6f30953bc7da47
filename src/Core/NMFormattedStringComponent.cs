/*
 * Holds one piece of text with an optional format name and format parameter, which stay null when
 * a shorter constructor is used.
 */
namespace QuasaDex.Resources.Core
{
    public class NMFormattedStringComponent
    {
        public NMFormattedStringComponent(string text)
        {
            Text = text;
        }

        public NMFormattedStringComponent(string text, string format)
            : this(text)
        {
            Format = format;
        }

        /// <summary>
        /// Each constructor chains to the next shorter one, so Text is always set first.
        /// </summary>
        public NMFormattedStringComponent(string text, string format, string formatParameter)
            : this(text, format)
        {
            FormatParameter = formatParameter;
        }

        public string Text { get; private set; }
        public string Format { get; private set; }
        public string FormatParameter { get; private set; }
    }
}
