/*
 * Draws a Code 39 barcode into a JPEG file. The value is wrapped in the start/stop character '*',
 * each character's nine-element pattern becomes alternating black bars and white gaps, and the
 * plain value is written underneath. Two passes walk the same characters with the same widths: the
 * first only sizes the bitmap, so the second fits it exactly.
 */
using System.Drawing;
using System.Drawing.Imaging;

/// <summary>
/// Draws a barcode image to a file for the labels (Code 39 bars with the text beneath).
/// </summary>
public class BarcodeClass
{
    /// <summary>
    /// A character's position in this string selects the pattern at the same index in
    /// Code39Patterns, so both must keep the same order and length (44 entries each).
    /// </summary>
    private const string Code39Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";

    // Nine elements per character (bar, space, bar, ...): 1 = wide, 0 = narrow.
    private static readonly string[] Code39Patterns =
    {
        "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101",
        "100100100", "001100100", "100001001", "001001001", "101001000", "000011001", "100011000", "001011000",
        "000001101", "100001100", "001001100", "000011100", "100000011", "001000011", "101000010", "000010011",
        "100010010", "001010010", "000000111", "100000110", "001000110", "000010110", "110000001", "011000001",
        "111000000", "010010001", "110010000", "011010000", "010000101", "110000100", "011000100", "010101000",
        "010100010", "010001010", "000101010", "010010100"
    };

    public void GenerateBarcode(string value, string fileName, int symbologyID)
    {
        // Any '*' in the value is removed because '*' marks start and stop. A null value becomes
        // "", which still draws the two-character "**".
        string text = "*" + (value ?? "").ToUpperInvariant().Replace("*", "") + "*";
        const int narrow = 2, wide = 5, height = 60, textHeight = 16;
        // Starts at 20 to leave a 10-pixel margin on each side. A character with three wide and
        // six narrow elements adds 3*5 + 6*2 + 2 = 29 pixels, the last 2 being the gap after it.
        int width = 20;
        foreach (char c in text)
        {
            int i = Code39Chars.IndexOf(c);
            // Characters not in the table use the '-' pattern, and the drawing pass does the same,
            // so the measured width matches what is drawn.
            foreach (char e in Code39Patterns[i < 0 ? Code39Chars.IndexOf('-') : i])
                width += e == '1' ? wide : narrow;
            width += narrow;
        }
        using (var bmp = new Bitmap(width, height + textHeight))
        using (var g = Graphics.FromImage(bmp))
        {
            g.Clear(Color.White);
            int x = 10;
            foreach (char c in text)
            {
                int i = Code39Chars.IndexOf(c);
                string pattern = Code39Patterns[i < 0 ? Code39Chars.IndexOf('-') : i];
                for (int k = 0; k < pattern.Length; k++)
                {
                    int w = pattern[k] == '1' ? wide : narrow;
                    // Even positions are bars. Odd positions are spaces, left white simply by
                    // advancing x.
                    if (k % 2 == 0)
                        g.FillRectangle(Brushes.Black, x, 0, w, height);
                    x += w;
                }
                x += narrow;
            }
            // The original value, not the uppercased text, is drawn in the 16-pixel strip below
            // the bars.
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
                g.DrawString(value ?? "", font, Brushes.Black, 10, height);
            // Always saved as JPEG, whatever the file name's extension.
            bmp.Save(fileName, ImageFormat.Jpeg);
        }
    }
}
