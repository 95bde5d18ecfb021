/*
 * Draws sieve-analysis distribution curves for one page of a StoreTrnMtrFile onto an SfcGraphics
 * surface, with sieve position on X and passing percentage from 0 to 100 on Y. Each public method
 * first sets the drawing area, coordinate range and clip on the graphics object. It then loops
 * over a list of curve kinds, asks a private getter for that kind's per-sieve array, and turns the
 * non-null entries into points. The getters and the drawing loops both branch on
 * TrnMtrFile.SieveTestOutputStyle: Pave selects a 14-value layout read against SieveSize.Log, and
 * any other style selects a 19-value layout read against SieveSize2.Log, so the two must agree
 * index by index. Pen, brush, fill and anti-alias settings live on the graphics object's shared
 * defaults, so each step sets what it needs before drawing, and the clip is reset at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.Windows.Drawing;

namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    /// <summary>
    /// Holds no state besides the data store, so one instance can draw any page of that file; each
    /// call overwrites the graphics object's default coordinate, font and pen settings.
    /// </summary>
    public class DrawGraph
    {
        /// <summary>
        /// Curve kinds handled by the drawing loops; the order in which they are added to a list is
        /// the drawing order, so later kinds are painted over earlier ones.
        /// </summary>
        enum SymbolType
        {
            GradingMin, GradingMax, AvgPassageRate, DetailPassageRate
        }

        /// <summary>
        /// Source of every value drawn: pages are found in Pages by PageID, and
        /// TrnMtrFile.SieveTestOutputStyle picks the sieve layout for both reading and plotting.
        /// </summary>
        private StoreTrnMtrFile _dataStore;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dataStore">データストア</param>
        public DrawGraph(StoreTrnMtrFile dataStore)
        {
            _dataStore = dataStore;
        }


        /// <summary>
        /// MTR0100_舗装工事用アスファルト混合物・舗装用コンクリート、
        /// MTR0110_舗装工事用アスファルト混合物・舗装用コンクリート（分割印刷）の
        /// ふるい分け試験結果分布曲線図を描画します。
        /// </summary>
        /// <param name="pageID">ページID</param>
        /// <param name="drawRowIndex">ページ内の各ふるい試験結果配列要素インデックス（呼出し元メソッドでインスタンス直前でふるい試験結果配列要素インデックスを更新しておくこと）</param>
        /// <param name="beforeDrawClear">このメソッドを呼び出す前にクリアが必要かどうか</param>
        /// <param name="graphics">グラフィックスの描画領域を持つオブジェクト</param>
        public void Mtr0100_Pave(int pageID, int? drawRowIndex, bool beforeDrawClear, SfcGraphics graphics)
        {
            // 描画する行配列インデックス
            int rowIndex = drawRowIndex ?? -1;

            // ふるい目寸法の範囲
            float sieveMin = (float)SieveSize.Log[(int)SieveSize.Index._0_075];           // （X軸最小値 = 粒径の最小値）
            // The X range is fixed from SieveSize whatever the output style, while the loop below
            // takes point X values from SieveSize2 when the style is not Pave.
            float sieveMax = (float)SieveSize.Log[(int)SieveSize.Index._53];              // （X軸最大値 = 粒径の最大値）
            float sieveRange = sieveMax - sieveMin;

            // 通過重量百分率の範囲
            float passageMin = 0;                                                           // Y軸最小値 = 0%
            float passageMax = 100;                                                         // Y軸最大値 = 100%
            float passageRange = passageMax - passageMin;


            // 座標系情報を設定する
            graphics.DefaultCoordInfo.DrawArea = new RectangleF(
                x: 76,
                y: 336,
                width: 560,
                height: -320
                );                                                                          // 描画領域
            // DrawCoord pairs with DrawArea: its origin (sieveMin, 0) lines up with (76, 336) and
            // its size (sieveRange, 100) with (560, -320), so 100% lands at y 16. The clip set
            // next widens X by 0.07 on each side of the range but keeps Y at exactly 0 to 100.
            graphics.DefaultCoordInfo.DrawCoord = new RectangleF(
                x: sieveMin,
                y: passageMin,
                width: sieveRange,
                height: passageRange
                );                                                                          // グラフ値の実際の定義


            // クリッピング
            graphics.SetClip(
              maxLog: new PointF(sieveMin - 0.07F, passageMax),
              minLog: new PointF(sieveMax + 0.07F, passageMin)
              );

            // 描画
            // クリアが必要な場合はクリアする
            if (beforeDrawClear)
            {
                // With beforeDrawClear false, the curves are drawn over whatever the surface
                // already holds.
                graphics.Clear();
            }
            // フォント情報を設定する
            graphics.DefaultFontInfo.Size = 10;
            graphics.DefaultPenInfo.Width = 2;

            // データのあるグラフを出力する
            List<SymbolType> symbols;
            // A null drawRowIndex becomes -1 here, as does any negative value passed in; either
            // way only the two grading limits and the average are drawn, and no TrnMtr0110 row is
            // looked up.
            if (rowIndex < 0)
            {
                symbols = new List<SymbolType>();
                symbols.Add(SymbolType.GradingMax);
                symbols.Add(SymbolType.GradingMin);
                symbols.Add(SymbolType.AvgPassageRate);
            }
            else
            {
                // With a row index, that row's individual result is added last, so its red curve
                // is painted over the black ones.
                symbols = new List<SymbolType>();
                symbols.Add(SymbolType.GradingMax);
                symbols.Add(SymbolType.GradingMin);
                symbols.Add(SymbolType.AvgPassageRate);
                symbols.Add(SymbolType.DetailPassageRate);
            }

            // Each kind is handled in full (getter, line, then markers) before the next kind
            // starts, so the markers of an earlier curve can be crossed by the lines of a later
            // one.
            foreach (var symType in symbols)
            {
                decimal?[] dataArray = new decimal?[SieveSize.Count];
                switch (symType)
                {                                                                           // 表示対象別のデータを取得
                    case SymbolType.GradingMin:
                        dataArray = GetGradingMinArray(pageID);
                        break;
                    case SymbolType.GradingMax:
                        dataArray = GetGradingMaxArray(pageID);
                        break;
                    case SymbolType.AvgPassageRate:
                        dataArray = GetAvgPassageRateMtr0100Array(pageID);
                        break;
                    case SymbolType.DetailPassageRate:
                        // Single throws unless the page has exactly one TrnMtr0110 row whose
                        // RowIndex equals rowIndex.
                        dataArray = GetDetailPassageRateMtr0110Array(pageID, rowIndex);
                        break;
                }

                // Points keep the getter's order, so DrawLines joins them from the first field
                // (053000 or 106000) to the last (000075).
                List<PointF> dataList = new List<PointF>();

                // The loop runs over whatever length the getter returned (14 or 19 by
                // SieveTestOutputStyle) and indexes SieveSize.Log or SieveSize2.Log by the same
                // style, so each table's index N must mean the same sieve as the matching layout.
                for (int index = 0; index < dataArray.Length; index++)
                {
                    // Null entries are skipped rather than drawn at 0: with values 100, null and
                    // 90 at indexes 0 to 2, the list gets (Log[0], 100) and (Log[2], 90), and the
                    // line joins them directly.
                    if (dataArray[index] != null)
                    {                                                                       // 粒径ぺ－ふるいの最大～最小のふるい寸法を（X軸項目）を取得し次第処理を継続する
                        // In the Pave layout, index 1 holds the 037500 field and is placed at
                        // SieveSize.Log[1]; in the other layout, index 1 holds the 075000 field
                        // and is placed at SieveSize2.Log[1].
                        float sieveSize = _dataStore.TrnMtrFile.SieveTestOutputStyle == SieveTestOutputStyleItem.Pave
                            ? (float)SieveSize.Log[index]
                            : (float)SieveSize2.Log[index];                                 // 粒径 -ふるい寸法
                        // The decimal is narrowed to float for the graphics calls; percentages
                        // from 0 to 100 keep about seven significant digits.
                        float passageRate = (float)dataArray[index].Value;                  // 通過重量百分率配列（ＹＭＡＸ＝１００％）

                        dataList.Add(new PointF(sieveSize, passageRate));
                    }
                }

                // 線描画指示
                graphics.DefaultPenInfo.Width = 2;
                // Style and brush are chosen after the points are built and before DrawLines,
                // which uses the default pen: grading limits are dotted black, the average is
                // solid black, and the individual row is solid red.
                switch (symType)
                {
                    case SymbolType.GradingMin:
                    case SymbolType.GradingMax:
                        graphics.DefaultPenInfo.Style = DashStyle.Dot;
                        graphics.DefaultPenInfo.Brush = Brushes.Black;
                        break;

                    case SymbolType.AvgPassageRate:
                        graphics.DefaultPenInfo.Style = DashStyle.Solid;
                        graphics.DefaultPenInfo.Brush = Brushes.Black;
                        break;

                    case SymbolType.DetailPassageRate:
                        graphics.DefaultPenInfo.Style = DashStyle.Solid;
                        graphics.DefaultPenInfo.Brush = Brushes.Red;
                        break;
                }

                // A polyline needs at least two points, so a curve with zero or one non-null value
                // gets no line; a single average or individual value still gets its marker below.
                if (dataList.Count >= 2)
                {
                    // Anti-aliasing is switched on only around the line and switched back off, so
                    // the circles below are drawn without it.
                    graphics.UseAntiAlias = true;
                    graphics.DrawLines(dataList.ToArray());
                    graphics.UseAntiAlias = false;
                }


                // プロット描画指示
                if (symType == SymbolType.AvgPassageRate || symType == SymbolType.DetailPassageRate)
                {
                    // Only the average and individual curves get markers; the grading limits stay
                    // as plain dotted lines.
                    graphics.DefaultPenInfo.Width = 2;
                    graphics.DefaultPenInfo.Style = DashStyle.Solid;

                    // 白抜き    
                    graphics.DefaultPenInfo.Fill = SfcPenInfo.FillType.Fill;
                    // Each marker is drawn twice: first filled white, which hides the line where
                    // it passes through the point, then outlined in the curve's colour below,
                    // giving a hollow circle. Reversing the two passes would paint white over the
                    // outline.
                    graphics.DefaultPenInfo.Brush = Brushes.White;
                    foreach (var data in dataList)
                    {
                        graphics.DrawCircle(data, 0.04f);
                    }
                    // Fill must go back to NotFill before the outline pass, or the second circles
                    // would be solid black or red.
                    graphics.DefaultPenInfo.Fill = SfcPenInfo.FillType.NotFill;

                    // The outline colour matches the curve's line: black for the average, red for
                    // the individual row.
                    switch (symType)
                    {
                        case SymbolType.AvgPassageRate:
                            graphics.DefaultPenInfo.Brush = Brushes.Black;

                            foreach (var data in dataList)
                            {
                                graphics.DrawCircle(data, 0.04f);
                            }
                            break;
                        case SymbolType.DetailPassageRate:
                            graphics.DefaultPenInfo.Brush = Brushes.Red;
                            foreach (var data in dataList)
                            {
                                graphics.DrawCircle(data, 0.04f);
                            }
                            break;
                    }
                }
            }

            // クリッピングリセット
            graphics.ResetClip();
        }

        /// <summary>
        /// MTR0100_舗装工事用アスファルト混合物・舗装用コンクリート、
        /// MTR0110_舗装工事用アスファルト混合物・舗装用コンクリート（分割印刷）の
        /// ふるい分け試験結果分布曲線図（演習問題バージョン）を描画します。
        /// </summary>
        /// <param name="pageID">ページID</param>
        /// <param name="beforeDrawClear">このメソッドを呼び出す前にクリアが必要かどうか</param>
        /// <param name="graphics">グラフィックスの描画領域を持つオブジェクト</param>
        public void Mtr0100_Univ(int pageID, bool beforeDrawClear, SfcGraphics graphics)
        {
            // ふるい目寸法の範囲
            float sieveMin = (float)SieveSize2.Log[(int)SieveSize2.FreeSize.D000075Log];  // （X軸最小値 = 粒径の最小値）
            // Here the X range comes from SieveSize2's FreeSize entries D000075Log to D106000Log,
            // and the drawing area is 260 tall from y 276, shorter than the Pave graph.
            float sieveMax = (float)SieveSize2.Log[(int)SieveSize2.FreeSize.D106000Log]; // （X軸最大値 = 粒径の最大値）
            float sieveRange = sieveMax - sieveMin;

            // 通過重量百分率の範囲
            float passageMin = 0;                                                           // Y軸最小値 = 0%
            float passageMax = 100;                                                         // Y軸最大値 = 100%
            float passageRange = passageMax - passageMin;


            // 座標系情報を設定する
            graphics.DefaultCoordInfo.DrawArea = new RectangleF(
                x: 76,
                y: 276,
                width: 560,
                height: -260
                );                                                                          // 描画領域
            // Same pairing as the Pave graph: (sieveMin, 0) maps to (76, 276) and size
            // (sieveRange, 100) maps to (560, -260), so 100% again lands at y 16. The clip again
            // widens only X, by 0.07 on each side.
            graphics.DefaultCoordInfo.DrawCoord = new RectangleF(
                x: sieveMin,
                y: passageMin,
                width: sieveRange,
                height: passageRange
                );                                                                          // グラフ値の実際の定義


            // クリッピング
            graphics.SetClip(
              maxLog: new PointF(sieveMin - 0.07F, passageMax),
              minLog: new PointF(sieveMax + 0.07F, passageMin)
              );


            // 描画
            // クリアが必要な場合はクリアする
            if (beforeDrawClear)
            {
                // As in the Pave graph, false leaves the existing content under the new curves.
                graphics.Clear();
            }
            // フォント情報を設定する
            graphics.DefaultFontInfo.Size = 10;
            graphics.DefaultPenInfo.Width = 2;

            
            // Unlike Mtr0100_Pave, this list always has three kinds and never the average; the
            // individual curve is drawn from a fixed row.
            List<SymbolType> symbols = new List<SymbolType>();
            symbols.Add(SymbolType.GradingMax);
            symbols.Add(SymbolType.GradingMin);
            symbols.Add(SymbolType.DetailPassageRate);

            foreach (var symType in symbols)
            {
                decimal?[] dataArray = new decimal?[SieveSize2.Count];
                switch (symType)
                {                                                                           // 表示対象別のデータを取得
                    case SymbolType.GradingMin:
                        dataArray = GetGradingMinArray(pageID);
                        break;
                    case SymbolType.GradingMax:
                        dataArray = GetGradingMaxArray(pageID);
                        break;
                    case SymbolType.DetailPassageRate:
                        // Row index 0 is fixed, so the page must hold exactly one TrnMtr0110 row
                        // with RowIndex 0, or Single throws.
                        dataArray = GetDetailPassageRateMtr0110Array(pageID, 0);
                        break;
                }

                // The same field sits at different indexes in the two layouts: 053000 is index 0
                // in the 14-value layout and index 3 in the 19-value one, so each layout needs its
                // own Log table.
                List<PointF> dataList = new List<PointF>();

                // Values are mapped through SieveSize.Log or SieveSize2.Log by the same
                // SieveTestOutputStyle the getters use to choose their 14- or 19-entry layout;
                // each table's order must match the getters' order, largest sieve first.
                for (int index = 0; index < dataArray.Length; index++)
                {
                    // Null entries are dropped, so the line joins the nearest non-null neighbours.
                    if (dataArray[index] != null)
                    {                                                                       // 粒径ぺ－ふるいの最大～最小のふるい寸法を（X軸項目）を取得し次第処理を継続する
                        float sieveSize = _dataStore.TrnMtrFile.SieveTestOutputStyle == SieveTestOutputStyleItem.Pave
                            ? (float)SieveSize.Log[index]
                            : (float)SieveSize2.Log[index];                                 // 粒径 -ふるい寸法
                        float passageRate = (float)dataArray[index].Value;                  // 通過重量百分率配列（ＹＭＡＸ＝１００％）

                        dataList.Add(new PointF(sieveSize, passageRate));
                    }
                }

                // 線描画指示
                graphics.DefaultPenInfo.Width = 2;
                // All three curves in this graph are black; the individual curve is black here,
                // whereas Mtr0100_Pave draws it red.
                switch (symType)
                {
                    case SymbolType.GradingMin:
                    case SymbolType.GradingMax:
                        graphics.DefaultPenInfo.Style = DashStyle.Dot;
                        graphics.DefaultPenInfo.Brush = Brushes.Black;
                        break;

                    case SymbolType.DetailPassageRate:
                        graphics.DefaultPenInfo.Style = DashStyle.Solid;
                        graphics.DefaultPenInfo.Brush = Brushes.Black;
                        break;
                }

                // 線描画
                if (dataList.Count >= 2)
                {
                    // Anti-aliasing covers only the line, as in Mtr0100_Pave.
                    graphics.UseAntiAlias = true;
                    graphics.DrawLines(dataList.ToArray());
                    graphics.UseAntiAlias = false;
                }


                // プロット描画指示
                if (symType == SymbolType.DetailPassageRate)
                {
                    // Only the individual curve gets markers: a white-filled circle, then a black
                    // outline with fill off, the same two-pass hollow marker as in Mtr0100_Pave.
                    graphics.DefaultPenInfo.Width = 2;
                    graphics.DefaultPenInfo.Style = DashStyle.Solid;

                    // 白抜き
                    graphics.DefaultPenInfo.Fill = SfcPenInfo.FillType.Fill;
                    graphics.DefaultPenInfo.Brush = Brushes.White;
                    foreach (var data in dataList)
                    {
                        graphics.DrawCircle(data, 0.04f);
                    }
                    // Resetting fill before the outline pass keeps the black circles hollow.
                    graphics.DefaultPenInfo.Fill = SfcPenInfo.FillType.NotFill;

                    // プロット
                    graphics.DefaultPenInfo.Brush = Brushes.Black;
                    foreach (var data in dataList)
                    {
                        graphics.DrawCircle(data, 0.04f);
                    }
                }
            }

            // クリッピングリセット
            graphics.ResetClip();
        }

        /// <summary>
        /// 指定されたページのふるい目寸法に対応する粒度下限配列を取得します。
        /// </summary>
        /// <param name="pageID">ページID</param>
        /// <returns>ふるい目寸法に対応する粒度下限配列</returns>
        private decimal?[] GetGradingMinArray(int pageID)
        {
            // Single throws if no page, or more than one page, carries this PageID, so pageID must
            // name exactly one page.
            StoreTrnMtrPage page = _dataStore.Pages.Single(row => row.TrnMtrPage.PageID == pageID);
            int i = 0;
            decimal?[] values = null;
            // Both grading limits come from the page's single TrnMtr0010 record.
            TrnMtr0010 row10 = page.TrnMtr0010;

            // This style check must match the one the drawing loops use to pick SieveSize.Log or
            // SieveSize2.Log; the array order here decides which Log entry each value is drawn at.
            if (_dataStore.TrnMtrFile.SieveTestOutputStyle == SieveTestOutputStyleItem.Pave)
            {
                // The array is sized by SieveSize.Count but filled with 14 values. i advances once
                // per assignment, so field order alone sets each index, from 053000 at index 0 to
                // 000075 at index 13; any slots past 13 stay null and are skipped by the drawing
                // loop.
                values = new decimal?[SieveSize.Count];
                values[i++] = row10.GradingMin053000;
                values[i++] = row10.GradingMin037500;
                values[i++] = row10.GradingMin031500;
                values[i++] = row10.GradingMin026500;
                values[i++] = row10.GradingMin019000;
                values[i++] = row10.GradingMin013200;
                values[i++] = row10.GradingMin009500;
                values[i++] = row10.GradingMin004750;
                values[i++] = row10.GradingMin002360;
                values[i++] = row10.GradingMin001180;
                values[i++] = row10.GradingMin000600;
                values[i++] = row10.GradingMin000300;
                values[i++] = row10.GradingMin000150;
                values[i++] = row10.GradingMin000075;
            }
            else
            {
                // The 19-value layout adds 106000, 075000 and 063000 ahead of 053000 and inserts
                // 016000 and 000425, so 053000 moves to index 3 and 000075 ends at index 18.
                values = new decimal?[SieveSize2.Count];
                values[i++] = row10.GradingMin106000;
                values[i++] = row10.GradingMin075000;
                values[i++] = row10.GradingMin063000;
                values[i++] = row10.GradingMin053000;
                values[i++] = row10.GradingMin037500;
                values[i++] = row10.GradingMin031500;
                values[i++] = row10.GradingMin026500;
                values[i++] = row10.GradingMin019000;
                values[i++] = row10.GradingMin016000;
                values[i++] = row10.GradingMin013200;
                values[i++] = row10.GradingMin009500;
                values[i++] = row10.GradingMin004750;
                values[i++] = row10.GradingMin002360;
                values[i++] = row10.GradingMin001180;
                values[i++] = row10.GradingMin000600;
                values[i++] = row10.GradingMin000425;
                values[i++] = row10.GradingMin000300;
                values[i++] = row10.GradingMin000150;
                values[i++] = row10.GradingMin000075;
            }
            // Values are returned as stored, nulls included; a null gives no point at that sieve.
            return values;
        }

        /// <summary>
        /// 指定されたページのふるい目寸法に対応する粒度上限配列を取得します。
        /// </summary>
        /// <param name="pageID">ページID</param>
        /// <returns>ふるい目寸法に対応する粒度上限配列</returns>
        private decimal?[] GetGradingMaxArray(int pageID)
        {
            // Mirrors GetGradingMinArray field for field on the Max values, so the upper and lower
            // limit curves share X positions index by index.
            StoreTrnMtrPage page = _dataStore.Pages.Single(row => row.TrnMtrPage.PageID == pageID);
            int i = 0;
            decimal?[] values = null;
            TrnMtr0010 row10 = page.TrnMtr0010;

            if (_dataStore.TrnMtrFile.SieveTestOutputStyle == SieveTestOutputStyleItem.Pave)
            {
                values = new decimal?[SieveSize.Count];
                values[i++] = row10.GradingMax053000;
                values[i++] = row10.GradingMax037500;
                values[i++] = row10.GradingMax031500;
                values[i++] = row10.GradingMax026500;
                values[i++] = row10.GradingMax019000;
                values[i++] = row10.GradingMax013200;
                values[i++] = row10.GradingMax009500;
                values[i++] = row10.GradingMax004750;
                values[i++] = row10.GradingMax002360;
                values[i++] = row10.GradingMax001180;
                values[i++] = row10.GradingMax000600;
                values[i++] = row10.GradingMax000300;
                values[i++] = row10.GradingMax000150;
                values[i++] = row10.GradingMax000075;
            }
            else
            {
                values = new decimal?[SieveSize2.Count];
                values[i++] = row10.GradingMax106000;
                values[i++] = row10.GradingMax075000;
                values[i++] = row10.GradingMax063000;
                values[i++] = row10.GradingMax053000;
                values[i++] = row10.GradingMax037500;
                values[i++] = row10.GradingMax031500;
                values[i++] = row10.GradingMax026500;
                values[i++] = row10.GradingMax019000;
                values[i++] = row10.GradingMax016000;
                values[i++] = row10.GradingMax013200;
                values[i++] = row10.GradingMax009500;
                values[i++] = row10.GradingMax004750;
                values[i++] = row10.GradingMax002360;
                values[i++] = row10.GradingMax001180;
                values[i++] = row10.GradingMax000600;
                values[i++] = row10.GradingMax000425;
                values[i++] = row10.GradingMax000300;
                values[i++] = row10.GradingMax000150;
                values[i++] = row10.GradingMax000075;
            }
            return values;
        }

        /// <summary>
        /// 指定されたページのふるい目寸法に対応する平均通過重量（百分率）配列を取得します。
        /// </summary>
        /// <param name="pageID">ページID</param>
        /// <returns>ふるい目寸法に対応する平均通過重量（百分率）配列</returns>
        private decimal?[] GetAvgPassageRateMtr0100Array(int pageID)
        {
            // Reads the page's TrnMtr0100 record with the same two layouts and order as the
            // grading getters; only Mtr0100_Pave asks for it.
            StoreTrnMtrPage page = _dataStore.Pages.Single(row => row.TrnMtrPage.PageID == pageID);
            int i = 0;
            decimal?[] values = null;
            TrnMtr0100 row = page.TrnMtr0100;

            if (_dataStore.TrnMtrFile.SieveTestOutputStyle == SieveTestOutputStyleItem.Pave)
            {
                values = new decimal?[SieveSize.Count];
                values[i++] = row.AvgPassageRate053000;
                values[i++] = row.AvgPassageRate037500;
                values[i++] = row.AvgPassageRate031500;
                values[i++] = row.AvgPassageRate026500;
                values[i++] = row.AvgPassageRate019000;
                values[i++] = row.AvgPassageRate013200;
                values[i++] = row.AvgPassageRate009500;
                values[i++] = row.AvgPassageRate004750;
                values[i++] = row.AvgPassageRate002360;
                values[i++] = row.AvgPassageRate001180;
                values[i++] = row.AvgPassageRate000600;
                values[i++] = row.AvgPassageRate000300;
                values[i++] = row.AvgPassageRate000150;
                values[i++] = row.AvgPassageRate000075;
            }
            else
            {
                values = new decimal?[SieveSize2.Count];
                values[i++] = row.AvgPassageRate106000;
                values[i++] = row.AvgPassageRate075000;
                values[i++] = row.AvgPassageRate063000;
                values[i++] = row.AvgPassageRate053000;
                values[i++] = row.AvgPassageRate037500;
                values[i++] = row.AvgPassageRate031500;
                values[i++] = row.AvgPassageRate026500;
                values[i++] = row.AvgPassageRate019000;
                values[i++] = row.AvgPassageRate016000;
                values[i++] = row.AvgPassageRate013200;
                values[i++] = row.AvgPassageRate009500;
                values[i++] = row.AvgPassageRate004750;
                values[i++] = row.AvgPassageRate002360;
                values[i++] = row.AvgPassageRate001180;
                values[i++] = row.AvgPassageRate000600;
                values[i++] = row.AvgPassageRate000425;
                values[i++] = row.AvgPassageRate000300;
                values[i++] = row.AvgPassageRate000150;
                values[i++] = row.AvgPassageRate000075;
            }
            return values;
        }

        /// <summary>
        /// 指定されたページのふるい目寸法に対応する個別値の通過重量（百分率）配列を取得します。
        /// </summary>
        /// <param name="pageID">ページID</param>
        /// <param name="rowIndex">行配列インデックス</param>
        /// <returns>ふるい目寸法に対応する個別値の通過重量（百分率）配列</returns>
        private decimal?[] GetDetailPassageRateMtr0110Array(int pageID, int rowIndex)
        {
            StoreTrnMtrPage page = _dataStore.Pages.Single(row => row.TrnMtrPage.PageID == pageID);
            int i = 0;
            decimal?[] values = null;
            // The row is chosen by its RowIndex property, not by its position in the collection:
            // rowIndex 2 selects the row whose RowIndex is 2 even if it is stored first. Zero or
            // several matches make Single throw.
            TrnMtr0110 row = page.TrnMtr0110.Single(item => item.RowIndex == rowIndex);

            if (_dataStore.TrnMtrFile.SieveTestOutputStyle == SieveTestOutputStyleItem.Pave)
            {
                // Same 14-value order as the other getters, so PassageRate053000 lines up with
                // GradingMin053000 at index 0 and both are drawn at the same X.
                values = new decimal?[SieveSize.Count];
                values[i++] = row.PassageRate053000;
                values[i++] = row.PassageRate037500;
                values[i++] = row.PassageRate031500;
                values[i++] = row.PassageRate026500;
                values[i++] = row.PassageRate019000;
                values[i++] = row.PassageRate013200;
                values[i++] = row.PassageRate009500;
                values[i++] = row.PassageRate004750;
                values[i++] = row.PassageRate002360;
                values[i++] = row.PassageRate001180;
                values[i++] = row.PassageRate000600;
                values[i++] = row.PassageRate000300;
                values[i++] = row.PassageRate000150;
                values[i++] = row.PassageRate000075;
            }
            else
            {
                // Same 19-value order as the other getters; a field with no value leaves null at
                // its index, and that sieve gets no point.
                values = new decimal?[SieveSize2.Count];
                values[i++] = row.PassageRate106000;
                values[i++] = row.PassageRate075000;
                values[i++] = row.PassageRate063000;
                values[i++] = row.PassageRate053000;
                values[i++] = row.PassageRate037500;
                values[i++] = row.PassageRate031500;
                values[i++] = row.PassageRate026500;
                values[i++] = row.PassageRate019000;
                values[i++] = row.PassageRate016000;
                values[i++] = row.PassageRate013200;
                values[i++] = row.PassageRate009500;
                values[i++] = row.PassageRate004750;
                values[i++] = row.PassageRate002360;
                values[i++] = row.PassageRate001180;
                values[i++] = row.PassageRate000600;
                values[i++] = row.PassageRate000425;
                values[i++] = row.PassageRate000300;
                values[i++] = row.PassageRate000150;
                values[i++] = row.PassageRate000075;
            }
            return values;
        }
    }
}
