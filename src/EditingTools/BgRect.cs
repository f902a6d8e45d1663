/*
 * Builds a background rectangle from the pipe-separated text of 22 fields. Integers are parsed
 * with the current culture and floats with a fixed en-US culture. A missing field throws
 * IndexOutOfRangeException, and text that does not parse throws FormatException.
 */
using System.Drawing;
using System.Globalization;

namespace Editor.EditingTools;

internal partial class BgRect
{
    public BgRect() { }

    /// <summary>
    /// Reads the text that Encode writes, field by field in the same order.
    /// </summary>
    public BgRect(string encoded)
    {
        string[] f = encoded.Split('|');
        CultureInfo ci = new CultureInfo("en-US", false);
        pos = new Point(int.Parse(f[0]), int.Parse(f[1]));
        size = new Size(int.Parse(f[2]), int.Parse(f[3]));
        srcPos = new Point(int.Parse(f[4]), int.Parse(f[5]));
        srcSize = new Size(int.Parse(f[6]), int.Parse(f[7]));
        imgName = f[8];
        maskName = f[9];
        type = int.Parse(f[10]);
        // Only the exact lowercase text "true" sets ripple; "True", "1" or any other text reads as
        // false.
        ripple = f[11] == "true";
        density = float.Parse(f[12], ci);
        flatten = float.Parse(f[13], ci);
        glSize = float.Parse(f[14], ci);
        speed = float.Parse(f[15], ci);
        // The four parts are alpha, red, green, blue in that order, and each must lie in 0-255 or
        // FromArgb throws.
        color = Color.FromArgb(int.Parse(f[16]), int.Parse(f[17]), int.Parse(f[18]), int.Parse(f[19]));
        mvSpeed = float.Parse(f[20], ci);
        mvDirection = f[21];
    }
}
