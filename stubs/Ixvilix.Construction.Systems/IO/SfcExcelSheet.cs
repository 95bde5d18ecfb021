// Stand-in for the maker's SfcExcelSheet (Ixvilix.Construction.Systems.IO) and the range it returns: one sheet
// of a workbook opened by SfcExcelIO, reached through its sheet-scoped defined names; handed on to EPPlus 4.5.3.3.
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;

namespace Ixvilix.Construction.Systems.IO
{
    public class SfcExcelSheet
    {
        private readonly ExcelWorksheet _sheet;

        internal SfcExcelSheet(ExcelWorksheet sheet) { _sheet = sheet; }

        /// <summary>シートに定義された名前の範囲。</summary>
        public SfcExcelRange this[string definedName]
        {
            get
            {
                if (!_sheet.Names.ContainsKey(definedName))
                    throw new ArgumentException("シート「" + _sheet.Name + "」に名前「" + definedName + "」がありません。");
                return new SfcExcelRange(_sheet.Names[definedName]);
            }
        }

        /// <summary>列 x、行 y（ともに 1 から）のセル。</summary>
        public SfcExcelRange this[int x, int y]
        {
            get { return new SfcExcelRange(_sheet.Cells[y, x]); }
        }

        public IEnumerable<string> GetNamesDifinition()
        {
            return _sheet.Names.Select(n => n.Name).ToList();
        }

        /// <summary>名前の範囲を含む行を削除します。下の行と名前は上へ詰まります。</summary>
        public void DeleteRows(string definedName)
        {
            var name = _sheet.Names[definedName];
            int from = name.Start.Row, count = name.End.Row - name.Start.Row + 1;
            // EPPlus keeps only the first area of a name of several areas; those names are moved here.
            var multi = _sheet.Names.Where(n => n.Address.Contains(",")).Select(n => new
            {
                n.Name,
                Areas = n.Address.Split(',').Select(a => new ExcelAddress(a.Substring(a.LastIndexOf('!') + 1))).ToList()
            }).ToList();
            _sheet.DeleteRow(from, count);
            foreach (var m in multi)
            {
                var kept = new List<string>();
                foreach (var a in m.Areas)
                {
                    int r1 = a.Start.Row < from ? a.Start.Row : Math.Max(from, a.Start.Row - count);
                    int r2 = a.End.Row < from ? a.End.Row : (a.End.Row >= from + count ? a.End.Row - count : from - 1);
                    if (r1 <= r2) kept.Add(_sheet.Cells[r1, a.Start.Column, r2, a.End.Column].Address);
                }
                _sheet.Names.Remove(m.Name);
                if (kept.Count > 0) _sheet.Names.Add(m.Name, _sheet.Cells[string.Join(",", kept)]);
            }
        }

        /// <summary>図を画像ファイルの図に差し替えます。位置と大きさは元の図のままです。</summary>
        public void ReplacePicture(string imageFile, string pictureName)
        {
            var old = _sheet.Drawings[pictureName];
            if (old == null) throw new ArgumentException("シート「" + _sheet.Name + "」に図「" + pictureName + "」がありません。");
            var from = old.From;
            var to = old.To;
            int[] anchor = { from.Row, from.RowOff, from.Column, from.ColumnOff, to.Row, to.RowOff, to.Column, to.ColumnOff };
            _sheet.Drawings.Remove(old);

            // EPPlus takes the picture's type from the file name's extension.
            string extension;
            using (var image = System.Drawing.Image.FromFile(imageFile))
            {
                var format = image.RawFormat;
                extension = format.Equals(ImageFormat.Jpeg) ? ".jpg" : format.Equals(ImageFormat.Gif) ? ".gif"
                    : format.Equals(ImageFormat.Bmp) ? ".bmp" : ".png";
            }
            string file = imageFile;
            if (!string.Equals(Path.GetExtension(imageFile), extension, StringComparison.OrdinalIgnoreCase))
            {
                file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
                File.Copy(imageFile, file);
            }
            var picture = _sheet.Drawings.AddPicture(pictureName, new FileInfo(file));
            if (file != imageFile) File.Delete(file);
            picture.From.Row = anchor[0]; picture.From.RowOff = anchor[1];
            picture.From.Column = anchor[2]; picture.From.ColumnOff = anchor[3];
            picture.To.Row = anchor[4]; picture.To.RowOff = anchor[5];
            picture.To.Column = anchor[6]; picture.To.ColumnOff = anchor[7];
        }
    }

    /// <summary>名前またはセル位置で指定したセル範囲。</summary>
    public class SfcExcelRange
    {
        private readonly ExcelRangeBase _range;

        internal SfcExcelRange(ExcelRangeBase range) { _range = range; }

        public object Value
        {
            set { _range.Value = value; }
        }

        /// <summary>Excel の表示形式。</summary>
        public string Format
        {
            set { _range.Style.Numberformat.Format = value; }
        }

        /// <summary>範囲の左上から 2 次元配列 [行, 列] を書きます（範囲をはみ出す分は書きません）。</summary>
        public object[,] ArrayObject
        {
            set
            {
                int rows = Math.Min(value.GetLength(0), _range.End.Row - _range.Start.Row + 1);
                int columns = Math.Min(value.GetLength(1), _range.End.Column - _range.Start.Column + 1);
                for (int r = 0; r < rows; r++)
                    for (int c = 0; c < columns; c++)
                        _range.Worksheet.Cells[_range.Start.Row + r, _range.Start.Column + c].Value = value[r, c];
            }
        }

        public void SetFont(string fontName)
        {
            _range.Style.Font.Name = fontName;
        }
    }
}
