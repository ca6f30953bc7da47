/*
 * Checks that the formatted-components service splits text into plain runs, [tag]…[/tag] runs and
 * [tag(param)]…[/tag] runs, and keeps an unmatched "[z" as plain text.
 */
using System.Linq;
using QuasaDex.Resources.Core;
using Xunit;

public class TaggedTextTests
{
    [Fact]
    public void SplitsPlainTaggedAndParameterisedText()
    {
        var components = new NMFormattedStringComponentsService()
            .GetFormattedComponents("a [b]x[/b][color(red)]y[/color] [z");

        Assert.Equal(
            new (string, string, string)[] { ("a ", null, null), ("x", "b", null), ("y", "color", "red"), (" [z", null, null) },
            components.Select(c => (c.Text, c.Format, c.FormatParameter)));
    }
}
