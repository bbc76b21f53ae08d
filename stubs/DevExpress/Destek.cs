// Stand-in for the small value types of the DevExpress reporting library that YeniFis's designer
// file names. They only hold the layout values they are given.
namespace DevExpress.Drawing
{
    /// <summary>
    /// Layout value types that keep the font, margin, point, padding and alignment values passed to
    /// them and do nothing else.
    /// </summary>
    public enum DXFontStyle { Regular, Bold }

    public class DXFont
    {
        public DXFont(string name, float size, DXFontStyle style = DXFontStyle.Regular)
        {
            Name = name;
            Size = size;
            Style = style;
        }

        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
    }

    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public float Left { get; }
        public float Right { get; }
        public float Top { get; }
        public float Bottom { get; }
    }
}

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; }
        public float Y { get; }
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Has only the three middle alignments, while the DevExpress TextAlignment also has top and
    /// bottom ones.
    /// </summary>
    public enum TextAlignment { MiddleLeft, MiddleCenter, MiddleRight }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
        public float Dpi { get; }
    }
}

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectDataSource
    {
        public object DataSource { get; set; }
    }
}
