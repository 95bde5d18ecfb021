// Stand-in for the maker's SfcExcelIO (Ixvilix.Construction.Systems.IO): an Excel workbook opened for writing,
// handed on to EPPlus 4.5.3.3. Printing is a device here: the filled book is written as a file into the
// printer folder (MATERIALDM_PRINTER_FOLDER, by default MaterialDM_Printer under the temp folder).
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using OfficeOpenXml;

namespace Ixvilix.Construction.Systems.IO
{
    public class SfcExcelIO
    {
        /// <summary>ブックを開くプログラム（ここでは既定のアプリケーションで開く xdg-open）。</summary>
        public static string AppName { get { return "xdg-open"; } }

        private ExcelPackage _package;
        private ExcelWorksheet _current;
        private bool _readOnly;

        public void Open(string path) { Open(path, false); }

        public void Open(string path, bool readOnly)
        {
            if (!File.Exists(path)) throw new FileNotFoundException("ブックが見つかりません。", path);
            _package = new ExcelPackage(new FileInfo(path));
            _readOnly = readOnly;
            _current = null;
        }

        public void Close() { Close(false); }

        public void Close(bool save)
        {
            if (save)
            {
                if (_readOnly) throw new InvalidOperationException("読み取り専用で開いたブックは保存できません。");
                _package.Save();
            }
            _package.Dispose();
            _package = null;
            _current = null;
        }

        public int CountSheet { get { return _package.Workbook.Worksheets.Count; } }

        public SfcExcelSheet this[string sheetName]
        {
            get { return Select(_package.Workbook.Worksheets[sheetName], sheetName); }
        }

        /// <summary>1 から数えるシート番号。</summary>
        public SfcExcelSheet this[int index]
        {
            get
            {
                var sheets = _package.Workbook.Worksheets;
                return Select(index >= 1 && index <= sheets.Count ? sheets[index] : null, index.ToString());
            }
        }

        private SfcExcelSheet Select(ExcelWorksheet sheet, string key)
        {
            if (sheet == null) throw new ArgumentException("シート「" + key + "」がありません。");
            _current = sheet;
            return new SfcExcelSheet(sheet);
        }

        /// <summary>現在のシートを末尾にコピーし、コピーを現在のシートにします。</summary>
        public void CopySheet(string newSheetName)
        {
            var source = Current;
            var copy = _package.Workbook.Worksheets.Copy(source.Name, newSheetName);
            // The copied names may still point at the source, and keep only their first area: name them anew.
            foreach (var name in source.Names.Where(n => PointsAt(n, source)).ToList())
            {
                string address = string.Join(",", name.Address.Split(',').Select(a => a.Substring(a.LastIndexOf('!') + 1)));
                if (copy.Names.ContainsKey(name.Name)) copy.Names.Remove(name.Name);
                copy.Names.Add(name.Name, copy.Cells[address]);
            }
            _current = copy;
        }

        public void DeleteCurrentSheet()
        {
            var sheet = Current;
            var book = _package.Workbook;
            // Names elsewhere that point at the sheet would leave a book that cannot be read back.
            foreach (var names in new[] { book.Names }.Concat(book.Worksheets.Where(s => s != sheet).Select(s => s.Names)))
            {
                foreach (var name in names.Where(n => PointsAt(n, sheet)).ToList())
                {
                    names.Remove(name.Name);
                }
            }
            book.Worksheets.Delete(sheet);
            _current = null;
        }

        /// <summary>ブックをプリンタ（ここではプリンタ用フォルダ）に渡します。</summary>
        public void PrintWorkbook(PrinterSettings printerSettings)
        {
            string folder = Environment.GetEnvironmentVariable("MATERIALDM_PRINTER_FOLDER");
            if (string.IsNullOrEmpty(folder)) folder = Path.Combine(Path.GetTempPath(), "MaterialDM_Printer");
            Directory.CreateDirectory(folder);

            string printer = printerSettings == null || string.IsNullOrEmpty(printerSettings.PrinterName) ? "printer" : printerSettings.PrinterName;
            foreach (char c in Path.GetInvalidFileNameChars()) printer = printer.Replace(c, '_');
            string path = Path.Combine(folder, printer + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".xlsx");
            File.WriteAllBytes(path, _package.GetAsByteArray());
        }

        private static bool PointsAt(ExcelNamedRange name, ExcelWorksheet sheet)
        {
            string address = name.Address;
            int bang = address.IndexOf('!');
            return name.Worksheet == sheet
                || (bang > 0 && address.Substring(0, bang).Trim('\'').Replace("''", "'") == sheet.Name);
        }

        private ExcelWorksheet Current
        {
            get
            {
                if (_current == null) throw new InvalidOperationException("対象のシートが選択されていません。");
                return _current;
            }
        }
    }
}
