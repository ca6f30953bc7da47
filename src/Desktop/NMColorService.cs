/*
 * Looks colours up by key in the Colors resources and turns each "#AARRGGBB" text into an
 * MvxColor.
 */
using System;
using System.Resources;
using MvvmCross.Platform.UI;
using QuasaDex.Resources.Core.Color;

namespace QuasaDex.Resources.Desktop
{
    /// <summary>
    /// Colours from Colors.restext, each "#AARRGGBB".
    /// </summary>
    public class NMColorService : INMColorService
    {
        private static readonly ResourceManager Colors =
            new ResourceManager("QuasaDex.Resources.Desktop.Colors", typeof(NMColorService).Assembly);

        public MvxColor GetColor(string key)
        {
            // Substring(1) drops the '#' and the rest is parsed as base 16, so "#FF336699" becomes
            // the negative int 0xFF336699.
            return new MvxColor(Convert.ToInt32(Colors.GetString(key).Substring(1), 16));
        }
    }
}
