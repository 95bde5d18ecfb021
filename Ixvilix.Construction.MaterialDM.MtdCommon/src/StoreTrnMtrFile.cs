/*
 * Holds one material order file's header and its pages. It loads them from a data context, tracks
 * which pages are pending insert or delete, and writes those changes back. Page edits work on
 * copies: BeginPageEdit copies Pages and the pending lists into edit lists, InsertEditPage and
 * DeleteEditPage change only those copies and renumber SortNo, then CommitPageEdit moves them back
 * or CancelPageEdit drops them. SavedFile submits the pending deletes and inserts in one
 * SubmitChanges call. CreatePage picks a PageID above every ID held in any list and above the
 * highest ID already deleted by a save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixvilix.Construction.Systems.Utility;

namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
    /// <summary>
    /// 材料發包單檔案儲存格式（含1010、1100、1110、1200、1210、1300、1310）
    /// </summary>
    public class StoreTrnMtrFile : IDisposable
    {

        #region 欄位宣告

        /// <summary> 資料內容類型 </summary>
        private enum DataContextType
        {
            /// <summary> 內部新建 </summary>
            Inner,
            /// <summary> 外部傳入 </summary>
            Outer
        };

        /// <summary>
        /// Used for every query and save; Dispose releases it only when _contextType is Inner.
        /// </summary>
        private AppDataContext _dataContext;
        /// <summary>
        /// Inner when the one-argument constructor created the context, Outer when the caller
        /// passed it in.
        /// </summary>
        private DataContextType _contextType;
        /// <summary>
        /// Filters every query in LoadFile; CreatePage reads .Value, so it must be non-null by the
        /// time a page is created.
        /// </summary>
        private System.Nullable<int> _targetFileID;
        /// <summary>
        /// Highest PageID among pages removed by earlier saves; starts at 0 and is not reset by
        /// LoadFile.
        /// </summary>
        private int _maxDeletePageID;

        private List<StoreTrnMtrPage> _insertPages; // 本次即將新增的頁次資料集
        private List<StoreTrnMtrPage> _deletePages; // 本次即將刪除的頁次資料集
        private List<StoreTrnMtrPage> _insertEditPages; // 編輯中新增的的頁次資料集（不含將新增且刪除的資料項）
        private List<StoreTrnMtrPage> _deleteEditPages; // 編輯中刪除的頁次資料集（不含將新增且刪除的資料項）

        #endregion 欄位宣告

        #region 屬性宣告

        /// <summary> 外部指定的發包單檔頭 </summary>
        public TrnMtrFile TrnMtrFile { get; private set; }

        /// <summary> 頁次資料集，第一層代表頁次資料第一層的 GridView，第二層分別為 1110、1210、1310 資料 </summary>
        public List<StoreTrnMtrPage> Pages { get; private set; }

        /// <summary> 編輯中的頁次資料集，編輯模式截止前資料都於此暫存，存檔時才直接交接給 Pages 屬性 </summary>
        public List<StoreTrnMtrPage> EditPages { get; private set; }

        #endregion 屬性宣告

        #region 建構子

        /// <summary>
        /// Creates its own data context, which Dispose later releases; all lists start empty and
        /// TrnMtrFile stays null until LoadFile runs.
        /// </summary>
        public StoreTrnMtrFile(System.Nullable<int> targetFileID)
        {
            this._targetFileID = targetFileID;
            this._dataContext = new AppDataContext();
            this._contextType = DataContextType.Inner;
            this.TrnMtrFile = null;
            this.Pages = new List<StoreTrnMtrPage>();
            this.EditPages = new List<StoreTrnMtrPage>();
            this._insertPages = new List<StoreTrnMtrPage>();
            this._deletePages = new List<StoreTrnMtrPage>();
            this._insertEditPages = new List<StoreTrnMtrPage>();
            this._deleteEditPages = new List<StoreTrnMtrPage>();
            this._maxDeletePageID = 0;
        }

        /// <summary>
        /// Uses a caller-supplied context that Dispose leaves open, so the caller keeps ownership
        /// of it.
        /// </summary>
        public StoreTrnMtrFile(System.Nullable<int> targetFileID, AppDataContext dataContext)
        {
            this._targetFileID = targetFileID;
            this._dataContext = dataContext;
            this._contextType = DataContextType.Outer;
            this.TrnMtrFile = null;
            this.Pages = new List<StoreTrnMtrPage>();
            this.EditPages = new List<StoreTrnMtrPage>();
            this._insertPages = new List<StoreTrnMtrPage>();
            this._deletePages = new List<StoreTrnMtrPage>();
            this._insertEditPages = new List<StoreTrnMtrPage>();
            this._deleteEditPages = new List<StoreTrnMtrPage>();
            this._maxDeletePageID = 0;
        }

        #endregion 建構子

        #region 實作 IDisposable Member

        /// <summary>
        /// Only an inner context is disposed; an outer one stays usable by whoever passed it in.
        /// </summary>
        public void Dispose()
        {
            if (_contextType == DataContextType.Inner)
            {
                _dataContext.Dispose();
            }
        }

        #endregion 實作 IDisposable Member

        #region 公開函式

        /// <summary>
        /// 依 TargetFileID 屬性載入資料檔
        /// </summary>
        public void LoadFile()
        {
            // 撈出發包單檔頭
            var sq = from item in _dataContext.Table.TrnMtrFile
                     where item.FolderID == AppSettings.ProFile.Database.TargetFolderID &&
                           item.FileID == this._targetFileID
                     select item;
            // Single throws if no header or more than one header matches, so LoadFile stops before
            // any page list is touched.
            this.TrnMtrFile = sq.Single();
            //
            // 以下為一次性載入資料庫
            //
            var arrTrnMtrPage = (from item in _dataContext.Table.TrnMtrPage
                                 where item.FolderID == AppSettings.ProFile.Database.TargetFolderID &&
                                       item.FileID == this._targetFileID
                                 orderby item.SortNo, item.PageID
                                 select item).ToArray();
            // Each child table is read once into an array, and the per-page lookups below then run
            // in memory instead of one query per page.
            var arrTrnMtr0010 = (from item in _dataContext.Table.TrnMtr0010
                                 where item.FolderID == AppSettings.ProFile.Database.TargetFolderID &&
                                       item.FileID == this._targetFileID
                                 orderby item.PageID
                                 select item).ToArray();
            var arrTrnMtr0100 = (from item in _dataContext.Table.TrnMtr0100
                                 where item.FolderID == AppSettings.ProFile.Database.TargetFolderID &&
                                       item.FileID == this._targetFileID
                                 orderby item.PageID
                                 select item).ToArray();
            var arrTrnMtr0110 = (from item in _dataContext.Table.TrnMtr0110
                                 where item.FolderID == AppSettings.ProFile.Database.TargetFolderID &&
                                       item.FileID == this._targetFileID
                                 orderby item.PageID, item.RowIndex
                                 select item).ToArray();
            var arrTrnMtr0200 = (from item in _dataContext.Table.TrnMtr0200
                                 where item.FolderID == AppSettings.ProFile.Database.TargetFolderID &&
                                       item.FileID == this._targetFileID
                                 orderby item.PageID
                                 select item).ToArray();
            var arrTrnMtr0210 = (from item in _dataContext.Table.TrnMtr0210
                                 where item.FolderID == AppSettings.ProFile.Database.TargetFolderID &&
                                       item.FileID == this._targetFileID
                                 orderby item.PageID, item.RowIndex
                                 select item).ToArray();
            var arrTrnMtr0300 = (from item in _dataContext.Table.TrnMtr0300
                                 where item.FolderID == AppSettings.ProFile.Database.TargetFolderID &&
                                       item.FileID == this._targetFileID
                                 orderby item.PageID
                                 select item).ToArray();
            var arrTrnMtr0310 = (from item in _dataContext.Table.TrnMtr0310
                                 where item.FolderID == AppSettings.ProFile.Database.TargetFolderID &&
                                       item.FileID == this._targetFileID
                                 orderby item.PageID, item.RowIndex
                                 select item).ToArray();
            //
            // 以下為各別資料池的建置，與資料庫不直接相關
            //
            this.Pages.Clear();
            // Pages arrive ordered by SortNo then PageID, so Pages keeps the stored display order.
            foreach (var trnMtrPage in arrTrnMtrPage)
            {
                StoreTrnMtrPage storePage = new StoreTrnMtrPage();
                storePage.TrnMtrPage = trnMtrPage;

                // Tables 0010, 0100, 0200 and 0300 must each have exactly one row per page, or
                // Single throws; the 0110, 0210 and 0310 lists may be empty and keep their
                // RowIndex order.
                storePage.TrnMtr0010 = arrTrnMtr0010.Single(row => row.PageID == trnMtrPage.PageID);
                storePage.TrnMtr0100 = arrTrnMtr0100.Single(row => row.PageID == trnMtrPage.PageID);
                storePage.TrnMtr0110 = arrTrnMtr0110.Where(row => row.PageID == trnMtrPage.PageID).ToList();
                storePage.TrnMtr0200 = arrTrnMtr0200.Single(row => row.PageID == trnMtrPage.PageID);
                storePage.TrnMtr0210 = arrTrnMtr0210.Where(row => row.PageID == trnMtrPage.PageID).ToList();
                storePage.TrnMtr0300 = arrTrnMtr0300.Single(row => row.PageID == trnMtrPage.PageID);
                storePage.TrnMtr0310 = arrTrnMtr0310.Where(row => row.PageID == trnMtrPage.PageID).ToList();

                this.Pages.Add(storePage);
            }
            // Reloading discards pending inserts, deletes and any open edit session, so unsaved
            // work is lost.
            this._insertPages.Clear();
            this._deletePages.Clear();
            this.EditPages.Clear();
            this._insertEditPages.Clear();
            this._deleteEditPages.Clear();
        }

        /// <summary>
        /// 將頁次資料集存回資料表
        /// </summary>
        public void SavedFile()
        {
            // Only the TrnMtrPage row of each deleted page is queued for deletion here.
            foreach (var item in _deletePages)
            {
                _dataContext.Table.TrnMtrPage.DeleteOnSubmit(item.TrnMtrPage);
            }
            // A new page queues its header plus all seven part tables; InsertAllOnSubmit queues
            // every row in each detail list.
            foreach (var item in _insertPages)
            {
                _dataContext.Table.TrnMtrPage.InsertOnSubmit(item.TrnMtrPage);
                _dataContext.Table.TrnMtr0010.InsertOnSubmit(item.TrnMtr0010);
                _dataContext.Table.TrnMtr0100.InsertOnSubmit(item.TrnMtr0100);
                _dataContext.Table.TrnMtr0110.InsertAllOnSubmit(item.TrnMtr0110);
                _dataContext.Table.TrnMtr0200.InsertOnSubmit(item.TrnMtr0200);
                _dataContext.Table.TrnMtr0210.InsertAllOnSubmit(item.TrnMtr0210);
                _dataContext.Table.TrnMtr0300.InsertOnSubmit(item.TrnMtr0300);
                _dataContext.Table.TrnMtr0310.InsertAllOnSubmit(item.TrnMtr0310);
            }
            // Every queued change goes out in one call; if it throws, the code below does not run
            // and the pending and edit lists stay as they were.
            _dataContext.SubmitChanges();
            // 某頁最大 ID 已使用
            if (_deletePages.Count > 0)
            {
                // A saved delete frees no ID for reuse; the highest deleted ID is kept so
                // CreatePage stays above it after the delete lists are cleared. Each save with
                // deletes may raise it, and it is never lowered.
                _maxDeletePageID = Math.Max(_maxDeletePageID, _deletePages.Max(row => row.TrnMtrPage.PageID));
            }
            //
            // 各別資料池的建置，與資料庫不直接相關
            //
            this._insertPages.Clear();
            // Pages is not cleared because it already holds the saved state; clearing the edit
            // lists ends any open edit session.
            this._deletePages.Clear();
            this.EditPages.Clear();
            this._insertEditPages.Clear();
            this._deleteEditPages.Clear();
        }

        /// <summary>
        /// 備置之後發生 Page 編輯模式執行
        /// </summary>
        public void BeginPageEdit()
        {
            // Clearing first keeps repeated calls from duplicating entries. The copies share the
            // same page entities as Pages, so SortNo changes made during editing also reach the
            // Pages entities.
            this.EditPages.Clear();
            this._insertEditPages.Clear();
            this._deleteEditPages.Clear();
            this.EditPages.AddRange(this.Pages);
            this._insertEditPages.AddRange(this._insertPages);
            this._deleteEditPages.AddRange(this._deletePages);
        }

        /// <summary>
        /// 當 Page 編輯模式中儲存
        /// </summary>
        public void CommitPageEdit()
        {
            // 直接將編輯狀態的資料接受，成為最終狀態
            this.Pages.Clear();
            this._insertPages.Clear();
            this._deletePages.Clear();
            // This needs a prior BeginPageEdit: with empty edit lists, Pages and both pending
            // lists would end up empty.
            this.Pages.AddRange(this.EditPages);
            this._insertPages.AddRange(this._insertEditPages);
            this._deletePages.AddRange(this._deleteEditPages);
            this.EditPages.Clear();
            this._insertEditPages.Clear();
            this._deleteEditPages.Clear();
        }

        /// <summary>
        /// 當 Page 編輯模式中取消
        /// </summary>
        public void CancelPageEdit()
        {
            // Entities that were only added during this session are dropped here, together with
            // the edit lists.
            this.EditPages.Clear();
            this._insertEditPages.Clear();
            this._deleteEditPages.Clear();
            // 放棄正在編輯的項目後，應與原始資料狀態相同
            for (int i = 0; i < this.Pages.Count; i++)
            {
                // RefreshSortNo has overwritten SortNo on the shared entities, so renumbering by
                // position in Pages restores it. Example: with Pages A, B, C, inserting D at index
                // 0 gave A a SortNo of 2; after cancel A is 1 again.
                this.Pages[i].TrnMtrPage.SortNo = (i + 1);
            }
        }
        
        /// <summary>
        /// Page 編輯模式中的新增 Page 資料（以現有資料實體）
        /// </summary>
        /// <param name="insertPage">被新增的資料實體</param>
        /// <param name="index">插入索引（若無資料則直接新增）</param> 
        public void InsertEditPage(StoreTrnMtrPage insertPage, System.Nullable<int> index)
        {
            // 避免同一項目被重複新增
            bool hasExist;
            // The check uses reference equality: a page already shown, or already deleted in this
            // session, is ignored, so re-inserting a deleted page does not restore it.
            hasExist = EditPages.Any(row => row == insertPage);
            hasExist = (hasExist || _deleteEditPages.Any(row => row == insertPage));
            if (!hasExist)
            {
                this._insertEditPages.Add(insertPage);
                if (index == null)
                {
                    this.EditPages.Add(insertPage);
                }
                else
                {
                    // The index must be between 0 and EditPages.Count, or List.Insert throws
                    // ArgumentOutOfRangeException.
                    this.EditPages.Insert(index.Value, insertPage);
                }
                // 新增後需同步更新 SortNo 欄
                RefreshSortNo();
            }
        }

        /// <summary>
        /// Page 編輯模式中的刪除 Page 資料（以現有資料實體）
        /// </summary>
        /// <param name="deletePage">被刪除的資料實體</param>
        public void DeleteEditPage(StoreTrnMtrPage deletePage)
        {
            // 若新增狀態的則直接刪除
            if (!_insertEditPages.Any(row => row == deletePage))
            {
                // A page that was not inserted in this session goes to the delete list, while one
                // that was inserted here is only dropped from the insert list and never reaches
                // the database.
                this._deleteEditPages.Add(deletePage);
            }
            else
            {
                this._insertEditPages.Remove(deletePage);
            }
            // Remove does nothing if the page is not in EditPages; the remaining pages are then
            // renumbered.
            this.EditPages.Remove(deletePage);
            // 刪除後需同步更新 SortNo 欄
            RefreshSortNo();
        }

        /// <summary>
        /// 產生一個具備 PageID 號碼的的明細資料實體
        /// </summary>
        /// <returns></returns>
        public StoreTrnMtrPage CreatePage()
        {
            // Seeding the list with _maxDeletePageID means it is never empty, so allID.Max cannot
            // throw even when every page list is empty.
            List<int> allID = new List<int>();
            allID.Add(_maxDeletePageID);
            if (this.Pages.Count > 0)
            {
                allID.Add(this.Pages.Max(row => row.TrnMtrPage.PageID));
            }
            if (this._insertPages.Count > 0)
            {
                allID.Add(this._insertPages.Max(row => row.TrnMtrPage.PageID));
            }
            if (this._deletePages.Count > 0)
            {
                allID.Add(this._deletePages.Max(row => row.TrnMtrPage.PageID));
            }
            if (this.EditPages.Count > 0)
            {
                allID.Add(this.EditPages.Max(row => row.TrnMtrPage.PageID));
            }
            if (this._insertEditPages.Count > 0)
            {
                allID.Add(this._insertEditPages.Max(row => row.TrnMtrPage.PageID));
            }
            if (this._deleteEditPages.Count > 0)
            {
                allID.Add(this._deleteEditPages.Max(row => row.TrnMtrPage.PageID));
            }
            int maxPageID = allID.Max();
            // Example: Pages max 5, insert-edit max 7 and _maxDeletePageID 9 give 10. The new page
            // is not added to any list; the caller must pass it to InsertEditPage. If the target
            // ID is null, Value throws InvalidOperationException.
            return new StoreTrnMtrPage(this._targetFileID.Value, (maxPageID + 1));
        }

        /// <summary>
        /// 更新編輯中 Page 全部 SortNo
        /// </summary>
        private void RefreshSortNo()
        {
            // 借用 DataContext 的 EntitySet 特性，更新完後直接按資料刪除與新增次序儲存
            for (int i = 0; i < this.EditPages.Count; i++)
            {
                // SortNo is 1-based and follows the current position in EditPages.
                this.EditPages[i].TrnMtrPage.SortNo = (i + 1);
            }
        }

        /// <summary>
        /// 已存檔資料檔中是否有 Page 使用到 0100
        /// </summary>
        public bool AnyPage_Using0100()
        {
            // Only the committed Pages are checked, not EditPages. A null flag counts as unused
            // because GetValueOrDefault yields 0, and 0 or a negative flag also counts as unused.
            return this.Pages.Any(row =>
                {
                    int? flagValue = row.TrnMtrPage.UsingFlag0100;
                    return ((flagValue.GetValueOrDefault() > 0) && (flagValue != null));
                });
        }

        /// <summary>
        /// 已存檔資料檔中是否有 Page 使用到 0200
        /// </summary>
        public bool AnyPage_Using0200()
        {
            // Same rule as the 0100 check, applied to UsingFlag0200 on committed Pages.
            return this.Pages.Any(row =>
                {
                    int? flagValue = row.TrnMtrPage.UsingFlag0200;
                    return ((flagValue.GetValueOrDefault() > 0) && (flagValue != null));
                });
        }

        /// <summary>
        /// 已存檔資料檔中是否有 Page 使用到 0300
        /// </summary>
        public bool AnyPage_Using0300()
        {
            // Same rule as the 0100 check, applied to UsingFlag0300 on committed Pages.
            return this.Pages.Any(row =>
            {
                int? flagValue = row.TrnMtrPage.UsingFlag0300;
                return ((flagValue.GetValueOrDefault() > 0) && (flagValue != null));
            });
        }

        /// <summary>
        /// 依水溫查水密度
        /// </summary>
        public System.Nullable<decimal> GetWaterDensity(System.Nullable<decimal> waterTemp)
        {
            // The temperature is formatted with the pattern "00" and appended to "Temp" to form
            // the setting key; a null temperature yields the key "Temp" alone.
            string waterTemp2Char = (waterTemp == null) ? "" :
                                    SfcConvert.ToString(waterTemp.Value, "00");
            // The density is looked up as a nullable decimal under the "WaterDensity" section
            // using the built key.
            return AppSettings.GetSysSettingsValue<decimal?>("WaterDensity", "Temp" + waterTemp2Char);
        }

        #endregion 公開函式

    }
}
