// Stand-in for GrapeCity ElTabelle (GrapeCity.Win.ElTabelle): positions, events, enums and setting types of the sheet.
using System;
using System.ComponentModel;
using System.Drawing;

namespace GrapeCity.Win.ElTabelle
{
    /// <summary>A cell position: record (MRow), row and column inside the record's template.</summary>
    public struct MPosition
    {
        public MPosition(int mrow, int row, int column) { MRow = mrow; Row = row; Column = column; }
        public int MRow { get; }
        public int Row { get; }
        public int Column { get; }
    }

    /// <summary>The kind of move a key asked for. Tab forward is reported under each of its three names, Shift+Tab likewise.</summary>
    public enum MoveStatus
    {
        MoveNext = 1, NextCellWithWrap = 1, LastColumn = 1,
        MovePrevious = 2, PreviousCellWithWrap = 2, FirstColumn = 2,
        Up = 3, Down = 4, Left = 5, Right = 6,
    }

    public enum EditType { Overwrite, OverWrite, ReadOnly, SingleCell, Click, Simple, OneClick, SelectOnly, DropDrownButton, ProtectedDrop }
    public enum MViewMode { MMultiRow, TilePerMRow, ColumnDetail, MRow, ClassicTwo, ListBox, Row, ShowingVacancy }
    public enum DirectionMode { Both, None }
    public enum BorderLineStyle { Thin }

    public class BorderLine
    {
        public BorderLine(Color color, BorderLineStyle style) { Color = color; Style = style; }
        public Color Color { get; }
        public BorderLineStyle Style { get; }
    }

    /// <summary>A number cell's display: Format is a .NET numeric format; prefixes/suffixes around it; Zero and Null replace those values.</summary>
    public class NumberFormat
    {
        public NumberFormat(string format, string positivePrefix, string positiveSuffix, string negativePrefix, string negativeSuffix, string zero, string nullText)
        {
            Format = format ?? ""; PositivePrefix = positivePrefix ?? ""; PositiveSuffix = positiveSuffix ?? "";
            NegativePrefix = negativePrefix ?? "-"; NegativeSuffix = negativeSuffix ?? ""; Zero = zero ?? ""; Null = nullText ?? "";
        }
        public string Format { get; }
        public string PositivePrefix { get; }
        public string PositiveSuffix { get; }
        public string NegativePrefix { get; }
        public string NegativeSuffix { get; }
        public string Zero { get; }
        public string Null { get; }

        public string ToText(decimal? value)
        {
            if (value == null) return Null;
            if (value.Value == 0 && Zero.Length > 0) return Zero;
            // with no format the value shows as typed, without the trailing zeros of the column's scale
            string body = Format.Length > 0 ? Math.Abs(value.Value).ToString(Format) : (Math.Abs(value.Value) / 1.000000000000000000000000000000000m).ToString("G");
            return value.Value < 0 ? NegativePrefix + body + NegativeSuffix : PositivePrefix + body + PositiveSuffix;
        }
    }

    public class MCellValueEventArgs : EventArgs
    {
        public MCellValueEventArgs(MPosition position, object value) { Position = position; Value = value; }
        public MPosition Position { get; }
        public object Value { get; set; }
    }
    public delegate void MCellValueEventHandler(object sender, MCellValueEventArgs e);

    public class MClickEventArgs : EventArgs
    {
        public MClickEventArgs(MPosition position) { Position = position; }
        public MPosition Position { get; }
    }
    public delegate void MClickEventHandler(object sender, MClickEventArgs e);

    public class MLeaveCellEventArgs : CancelEventArgs
    {
        public MLeaveCellEventArgs(MoveStatus moveStatus, MPosition newPosition) { MoveStatus = moveStatus; NewPosition = newPosition; }
        public MoveStatus MoveStatus { get; }
        public MPosition NewPosition { get; }
    }
    public delegate void MLeaveCellEventHandler(object sender, MLeaveCellEventArgs e);

    public class MCellNotifyEventArgs : EventArgs
    {
        public MCellNotifyEventArgs(MPosition position) { Position = position; }
        public MPosition Position { get; }
    }
    public delegate void MCellNotifyEventHandler(object sender, MCellNotifyEventArgs e);

    /// <summary>Header/footer settings of the sheet.</summary>
    public class MHeaders
    {
        public DirectionMode AllowResize { get; set; }
        public bool Highlight { get; set; } = true;
        public int MaxMHeaders { get; set; } = 1;
        public int MaxMFooters { get; set; } = 1;
    }
}
