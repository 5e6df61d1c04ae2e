using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace SyvaNex.Gui.MainTool
{
    /// <summary>
    /// Colour texts of the controls: a colour is a name ("Lime") or "#RRGGBB" ("#AARRGGBB" with
    /// alpha), and a colour list is such texts separated by '|', kept under the keys "0", "1", ...
    /// </summary>
    public static class ParseTool
    {
        /// <summary>
        /// Fills the list from the text; an empty text, or an entry that does not parse, takes the
        /// default list (entry by entry).
        /// </summary>
        public static void ParseColor(ref Dictionary<string, Color> colorArray, string colorStr, string defaultStr)
        {
            string[] defaults = defaultStr.Split('|');
            string[] items = string.IsNullOrEmpty(colorStr) ? defaults : colorStr.Split('|');
            colorArray.Clear();
            for (int i = 0; i < items.Length; i++)
            {
                colorArray[i.ToString()] = ParseColor(items[i], i < defaults.Length ? defaults[i] : defaults[0]);
            }
        }

        /// <summary>
        /// One colour from its text, or the default colour when the text does not parse.
        /// </summary>
        public static Color ParseColor(string colorStr, string defaultStr)
        {
            Color color;
            if (TryParse(colorStr, out color) || TryParse(defaultStr, out color))
            {
                return color;
            }
            return Color.Empty;
        }

        public static string GetParseColorStr(Dictionary<string, Color> colorArray, string defaultStr)
        {
            if (colorArray == null || colorArray.Count == 0)
            {
                return defaultStr;
            }
            return string.Join("|", colorArray.OrderBy(kv => int.Parse(kv.Key)).Select(kv => GetParseColorStr(kv.Value)));
        }

        public static string GetParseColorStr(Color color)
        {
            if (color.IsNamedColor)
            {
                return color.Name;
            }
            return color.A == 255 ? string.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B)
                                  : string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", color.A, color.R, color.G, color.B);
        }

        private static bool TryParse(string text, out Color color)
        {
            color = Color.Empty;
            text = (text ?? string.Empty).Trim();
            if (text.Length == 0)
            {
                return false;
            }
            if (text.StartsWith("#"))
            {
                uint argb;
                string hex = text.Substring(1);
                if ((hex.Length != 6 && hex.Length != 8) || !uint.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out argb))
                {
                    return false;
                }
                color = Color.FromArgb(hex.Length == 6 ? (int)(argb | 0xFF000000) : (int)argb);
                return true;
            }
            color = Color.FromName(text);
            return color.IsKnownColor;
        }
    }
}
