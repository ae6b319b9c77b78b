// Stand-in for the Windows.UI / Windows.UI.Xaml / Windows.UI.Text value types that the non-view code uses:
// Visibility, ApplicationTheme, Color(s), Brush/SolidColorBrush, FontWeight(s).
namespace Windows.UI
{
    public struct Color
    {
        public byte A;
        public byte R;
        public byte G;
        public byte B;

        public static Color FromArgb(byte a, byte r, byte g, byte b) => new Color { A = a, R = r, G = g, B = b };
    }

    public static class Colors
    {
        public static Color SkyBlue => Color.FromArgb(0xFF, 0x87, 0xCE, 0xEB);
    }
}

namespace Windows.UI.Xaml
{
    public enum Visibility { Visible = 0, Collapsed = 1 }

    public enum ApplicationTheme { Light = 0, Dark = 1 }
}

namespace Windows.UI.Xaml.Media
{
    /// <summary>
    /// This Brush has no members, unlike the Windows class, which has Opacity and transforms.
    /// </summary>
    public class Brush { }

    public sealed class SolidColorBrush : Brush
    {
        public SolidColorBrush() { }
        public SolidColorBrush(Windows.UI.Color color) { Color = color; }
        public Windows.UI.Color Color { get; set; }
    }
}

namespace Windows.UI.Text
{
    public struct FontWeight
    {
        public ushort Weight;
    }

    public static class FontWeights
    {
        public static FontWeight Normal => new FontWeight { Weight = 400 };
        public static FontWeight Bold => new FontWeight { Weight = 700 };
    }
}
