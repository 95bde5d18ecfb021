// Stand-in for the maker's drawing helpers (Ixvilix.Construction.Windows.Drawing): a Graphics that draws in logical
// (graph) coordinates mapped linearly onto a page rectangle.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Ixvilix.Construction.Windows.Drawing
{
    /// <summary>Maps logical coordinates (DrawCoord) onto the page rectangle (DrawArea); a negative height flips Y.</summary>
    public class SfcCoordInfo
    {
        public SfcCoordInfo(Size size)
        {
            DrawArea = new RectangleF(0, 0, size.Width, size.Height);
            DrawCoord = DrawArea;
        }

        public RectangleF DrawArea { get; set; }
        public RectangleF DrawCoord { get; set; }

        public PointF ConvertToPagePoint(PointF logical)
        {
            return new PointF(
                DrawArea.X + (logical.X - DrawCoord.X) / DrawCoord.Width * DrawArea.Width,
                DrawArea.Y + (logical.Y - DrawCoord.Y) / DrawCoord.Height * DrawArea.Height);
        }

        public PointF ConvertToDrawPoint(PointF page)
        {
            return new PointF(
                DrawCoord.X + (page.X - DrawArea.X) / DrawArea.Width * DrawCoord.Width,
                DrawCoord.Y + (page.Y - DrawArea.Y) / DrawArea.Height * DrawCoord.Height);
        }

        /// <summary>Page length of a logical length along X.</summary>
        internal float ToPageLength(float logical) { return Math.Abs(logical / DrawCoord.Width * DrawArea.Width); }
    }

    public class SfcPenInfo
    {
        public enum FillType { NotFill, Fill }

        public SfcPenInfo(float width, DashStyle style) { Width = width; Style = style; }
        public float Width { get; set; }
        public DashStyle Style { get; set; }
        public Brush Brush { get; set; } = Brushes.Black;
        public FillType Fill { get; set; }

        internal Pen CreatePen() { return new Pen(Brush, Width) { DashStyle = Style }; }
    }

    public class SfcFontInfo
    {
        public SfcFontInfo(string name, float? size, FontStyle? style, Brush brush)
        {
            Name = name ?? SystemFonts.DefaultFont.Name; Size = size ?? SystemFonts.DefaultFont.Size; Style = style ?? FontStyle.Regular; Brush = brush ?? Brushes.Black;
        }
        public string Name { get; set; }
        public float Size { get; set; }
        public FontStyle Style { get; set; }
        public Brush Brush { get; set; }
    }

    public class SfcGraphics
    {
        public enum DeviceType { Screen, Printer }

        private readonly Graphics _graphics;

        public SfcGraphics(Graphics graphics, DeviceType deviceType, SfcCoordInfo coordInfo)
        {
            _graphics = graphics;
            Device = deviceType;
            DefaultCoordInfo = coordInfo;
        }

        public DeviceType Device { get; }
        public SfcCoordInfo DefaultCoordInfo { get; }
        public SfcPenInfo DefaultPenInfo { get; set; } = new SfcPenInfo(1, DashStyle.Solid);
        public SfcFontInfo DefaultFontInfo { get; set; } = new SfcFontInfo(null, null, null, Brushes.Black);
        /// <summary>Page units × value = pixels, as Graphics.PageScale in pixel units; libgdiplus ignores PageScale there, so a world scale does it.</summary>
        public float PageScale { set { _graphics.PageUnit = GraphicsUnit.Pixel; _graphics.ResetTransform(); _graphics.ScaleTransform(value, value); } }
        public bool UseAntiAlias { set { _graphics.SmoothingMode = value ? SmoothingMode.AntiAlias : SmoothingMode.None; } }

        public void Clear() { _graphics.Clear(Color.Transparent); }

        public void DrawLines(PointF[] logicalPoints)
        {
            if (logicalPoints.Length < 2) return;
            using (var pen = DefaultPenInfo.CreatePen())
                _graphics.DrawLines(pen, logicalPoints.Select(DefaultCoordInfo.ConvertToPagePoint).ToArray());
        }

        /// <summary>A circle of logical radius r (measured along X); filled with the pen's brush and outlined in black when Fill.</summary>
        public void DrawCircle(PointF center, float r)
        {
            PointF c = DefaultCoordInfo.ConvertToPagePoint(center);
            float pr = DefaultCoordInfo.ToPageLength(r);
            var rect = new RectangleF(c.X - pr, c.Y - pr, pr * 2, pr * 2);
            if (DefaultPenInfo.Fill == SfcPenInfo.FillType.Fill)
            {
                _graphics.FillEllipse(DefaultPenInfo.Brush, rect);
                using (var outline = new Pen(Color.Black, DefaultPenInfo.Width)) _graphics.DrawEllipse(outline, rect);
            }
            else
                using (var pen = DefaultPenInfo.CreatePen()) _graphics.DrawEllipse(pen, rect);
        }

        /// <summary>Clips drawing to the page rectangle between two logical corners.</summary>
        public void SetClip(PointF maxLog, PointF minLog)
        {
            PointF a = DefaultCoordInfo.ConvertToPagePoint(maxLog), b = DefaultCoordInfo.ConvertToPagePoint(minLog);
            _graphics.SetClip(RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y)));
        }

        public void ResetClip() { _graphics.ResetClip(); }
    }
}
