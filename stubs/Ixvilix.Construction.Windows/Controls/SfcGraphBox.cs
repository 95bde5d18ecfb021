// Stand-in for the maker's SfcGraphBox (Ixvilix.Construction.Windows.Controls): a graph canvas over its BackgroundImage
// (the graph paper), with points the user selects by clicking and drags within each point's MoveLimit.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixvilix.Construction.Windows.Drawing;

namespace Ixvilix.Construction.Windows.Controls
{
    public class SfcGraphBox : Control, ISupportInitialize
    {
        public enum PointStyleItem { Circle, Round }

        public class GraphPoint
        {
            public Point Location { get; set; }
            /// <summary>The rectangle (page pixels) the point may be dragged in; empty means it does not move.</summary>
            public Rectangle MoveLimit { get; set; }
            public Color ActiveColor { get; set; } = Color.Red;
            public Color PointColor { get; set; } = Color.Blue;
            public PointStyleItem PointStyle { get; set; }
            public Size Size { get; set; } = new Size(8, 8);
            public bool UseAntiAlias { get; set; }
            internal Rectangle Bounds { get { return new Rectangle(Location.X - Size.Width / 2, Location.Y - Size.Height / 2, Size.Width, Size.Height); } }
        }

        private Bitmap _layer;
        private SfcGraphics _graphics;
        private GraphPoint _active, _dragged;
        private bool _itemsVisible = true, _moved;

        public SfcGraphBox()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
        }

        public List<GraphPoint> Items { get; } = new List<GraphPoint>();

        public GraphPoint ActivePoint
        {
            get { return _active; }
            set { _active = value; Invalidate(); }
        }

        /// <summary>Index of ActivePoint in Items; -1 for none.</summary>
        public int ActivePointIndex
        {
            get { return _active == null ? -1 : Items.IndexOf(_active); }
            set { ActivePoint = value >= 0 && value < Items.Count ? Items[value] : null; }
        }

        /// <summary>What the program draws into; shown over the background until cleared.</summary>
        public SfcGraphics Graphics
        {
            get { if (_graphics == null) Initialize(); return _graphics; }
        }

        public event EventHandler GraphPointClick;
        public event EventHandler ValueModified;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Makes a fresh drawing layer of the box's size.</summary>
        public void Initialize()
        {
            _layer?.Dispose();
            _layer = new Bitmap(Math.Max(ClientSize.Width, 1), Math.Max(ClientSize.Height, 1));
            _graphics = new SfcGraphics(System.Drawing.Graphics.FromImage(_layer), SfcGraphics.DeviceType.Screen, new SfcCoordInfo(ClientSize));
            Invalidate();
        }

        public void SetItemVisible(bool visible)
        {
            _itemsVisible = visible;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_layer != null) e.Graphics.DrawImage(_layer, 0, 0);
            if (!_itemsVisible) return;
            foreach (var p in Items)
            {
                e.Graphics.SmoothingMode = p.UseAntiAlias ? SmoothingMode.AntiAlias : SmoothingMode.None;
                Color color = p == _active ? p.ActiveColor : p.PointColor;
                if (p.PointStyle == PointStyleItem.Round)
                    using (var brush = new SolidBrush(color)) e.Graphics.FillEllipse(brush, p.Bounds);
                else
                    using (var pen = new Pen(color, 2)) e.Graphics.DrawEllipse(pen, p.Bounds);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!_itemsVisible || e.Button != MouseButtons.Left) return;
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                if (!Items[i].Bounds.Contains(e.Location)) continue;
                Focus();
                ActivePoint = Items[i];
                _dragged = Items[i];
                _moved = false;
                GraphPointClick?.Invoke(this, EventArgs.Empty);
                return;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragged == null || _dragged.MoveLimit.IsEmpty) return;
            Rectangle m = _dragged.MoveLimit;
            var to = new Point(Math.Min(Math.Max(e.X, m.Left), m.Right), Math.Min(Math.Max(e.Y, m.Top), m.Bottom));
            if (to == _dragged.Location) return;
            _dragged.Location = to;
            _moved = true;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_dragged != null && _moved)
            {
                _dragged = null;
                FormModified.Mark(this);
                ValueModified?.Invoke(this, EventArgs.Empty);
            }
            _dragged = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _layer?.Dispose();
            base.Dispose(disposing);
        }
    }
}
