// Stand-in for GrapeCity ElTabelle's TemplateData: the layout of one record of a MultiRowSheet, read from plain text
// (the designer's "X.Data" resx entries hold that text; the TypeConverter below reads it).
//
// Layout text, one directive per line; blank lines and lines starting with '#' are skipped:
//   columns <w> <w> ...        widths in pixels of the record's cell columns; their count is the column count
//   headers <w> <w> ...        widths of the row-header columns (none when the line is left out)
//   caption <text>|<text>|...  column-header captions, one per cell column (no column-header row when left out)
//   height <h>                 row height in pixels (default 22)
//   tab <key> <key> ...        Tab/Enter order: these keyed cells first, in this order, then the rest in template order
//   row <field>|<field>|...    one template row: first one field per row-header column (its caption),
//                              then one field per cell column
// A cell field is   key:editor[:argument]   a keyed cell
//                   *key:editor[:argument]   a keyed cell the user cannot type in (a computed value) unless code unlocks it
//                   "text"                   a fixed caption cell, never entered
//                   (empty)                  an unused cell
// Editors: text[:maxlength]  number[:.NET number format]  check  date[:.NET date format]
//          combo[:item,item,...]  button[:caption] (an action cell that raises CellNotify)
// Without a tab line, Tab moves through the keyed cells in the order they are written (row by row, left to right).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using GrapeCity.Win.ElTabelle.Editors;

namespace GrapeCity.Win.ElTabelle
{
    [TypeConverter(typeof(TemplateDataConverter))]
    public class TemplateData
    {
        internal readonly List<int> ColumnWidths = new List<int>();
        internal readonly List<int> HeaderWidths = new List<int>();
        internal string[] Captions;
        internal int RowHeight = 22;
        internal readonly List<string[]> HeaderCaptions = new List<string[]>();
        internal readonly List<TemplateCell> Cells = new List<TemplateCell>();
        internal int RowCount { get { return HeaderCaptions.Count; } }
        private readonly List<string> _tabKeys = new List<string>();
        /// <summary>Cell indexes in Tab order.</summary>
        internal int[] TabOrder { get { return Enumerable.Range(0, Cells.Count).OrderBy(i => { int t = _tabKeys.IndexOf(Cells[i].Key); return t < 0 ? _tabKeys.Count + i : t; }).ToArray(); } }

        public string Text { get; }

        public TemplateData(string text)
        {
            Text = text ?? "";
            foreach (string raw in Text.Replace("\r", "").Split('\n'))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                int sp = line.IndexOf(' ');
                string word = sp < 0 ? line : line.Substring(0, sp);
                string rest = sp < 0 ? "" : line.Substring(sp + 1);
                switch (word)
                {
                    case "columns": ColumnWidths.AddRange(Numbers(rest)); break;
                    case "headers": HeaderWidths.AddRange(Numbers(rest)); break;
                    case "caption": Captions = rest.Split('|').Select(s => s.Trim()).ToArray(); break;
                    case "height": RowHeight = Numbers(rest).First(); break;
                    case "row": AddRow(rest.Split('|')); break;
                    case "tab": _tabKeys.AddRange(rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)); break;
                    default: throw new FormatException("TemplateData: unknown line \"" + line + "\"");
                }
            }
        }

        private static IEnumerable<int> Numbers(string s)
        {
            return s.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(n => int.Parse(n, CultureInfo.InvariantCulture));
        }

        private void AddRow(string[] fields)
        {
            int row = HeaderCaptions.Count;
            int h = HeaderWidths.Count;
            HeaderCaptions.Add(Enumerable.Range(0, h).Select(i => i < fields.Length ? fields[i].Trim() : "").ToArray());
            for (int c = 0; c < ColumnWidths.Count; c++)
            {
                string f = h + c < fields.Length ? fields[h + c].Trim() : "";
                if (f.Length == 0) continue;
                if (f[0] == '"') { Cells.Add(new TemplateCell(row, c, null, null, f.Trim('"'))); continue; }
                string[] p = f.Split(new[] { ':' }, 3);
                string arg = p.Length > 2 ? p[2] : null;
                bool locked = p[0].StartsWith("*");
                Cells.Add(new TemplateCell(row, c, p[0].TrimStart('*'), p.Length > 1 ? p[1] : "text", arg) { Locked = locked });
            }
        }

        internal static GridEditor CreateEditor(string kind, string arg)
        {
            switch (kind)
            {
                case "text": return new TextEditor { MaxLength = arg == null ? 0 : int.Parse(arg, CultureInfo.InvariantCulture) };
                case "number": return new NumberEditor { DisplayFormat = new NumberFormat(arg ?? "", "", "", "-", "", "", "") };
                case "check": return new CheckBoxEditor();
                case "date": return arg == null ? new DateEditor() : new DateEditor { Format = arg };
                case "button": return new ButtonEditor { Text = arg ?? "" };
                case "combo":
                    var combo = new SuperiorComboEditor();
                    if (arg != null) foreach (string item in arg.Split(',')) combo.Items.Add(new ComboItem { Content = item });
                    return combo;
                default: throw new FormatException("TemplateData: unknown editor \"" + kind + "\"");
            }
        }
    }

    internal class TemplateCell
    {
        public TemplateCell(int row, int column, string key, string editorKind, string argument)
        {
            Row = row; Column = column; Key = key; EditorKind = editorKind; Argument = argument;
        }
        public int Row { get; }
        public int Column { get; }
        /// <summary>null for a fixed caption cell, whose Argument is the caption.</summary>
        public string Key { get; }
        public string EditorKind { get; }
        public string Argument { get; }
        public bool Locked { get; set; }
    }

    public class TemplateDataConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value is string ? new TemplateData((string)value) : base.ConvertFrom(context, culture, value);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return destinationType == typeof(string) && value is TemplateData ? ((TemplateData)value).Text : base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
