/*
 * Reads material file rows (TrnMtrFile) and their pages (TrnMtrPage) through an AppDataContext and
 * returns them as lists or single rows. Each query comes in two overloads: one runs on a context
 * the caller owns, and the other opens its own context, calls the first and disposes the context
 * before returning. The row queries read AppSettings.ProFile.Database.TargetFolderID each time
 * they build a query, so they follow the folder currently set there. The name-list queries instead
 * exclude only AppConstants.DefaultMasterFolderID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixvilix.Construction.MaterialDM.MtdCommon;

namespace Ixvilix.Construction.MaterialDM.MtdCommon {
    /// <summary>
    /// TrnMtrFile テーブルへのクエリーを定義します。
    /// </summary>
    public static class QueryTrnMtrFile {

        /// <summary>
        /// 全件取得し、リストを返します。
        /// </summary>
        /// <param name="dataContext"></param>
        /// <returns></returns>
        public static List<TrnMtrFile> ToList(string categoryName, string groupName, AppDataContext dataContext) {
            var retList = new List<TrnMtrFile>();
            #region if
            // The four branches cover the null combinations of the two names, and a null name
            // means "no filter on that column". For example, categoryName "A" with groupName null
            // returns every row in the target folder whose CategoryName is "A". Both names null
            // returns the whole folder.
            if (categoryName == null && groupName == null) {
                var query = from item in dataContext.Table.TrnMtrFile
                            where item.FolderID == AppSettings.ProFile.Database.TargetFolderID
                            select item;
                // Every branch applies the same category, group, file-name ordering before ToList
                // runs the query, so callers get one order whichever filters were used.
                query = query.OrderBy(item => item.CategoryName).ThenBy(item => item.GroupName).ThenBy(item => item.FileName);
                retList = query.ToList();
            }
            else if (categoryName != null && groupName == null) {
                var query = from item in dataContext.Table.TrnMtrFile
                            where item.FolderID == AppSettings.ProFile.Database.TargetFolderID&&item.CategoryName == categoryName
                            select item;
                query = query.OrderBy(item => item.CategoryName).ThenBy(item => item.GroupName).ThenBy(item => item.FileName);
                retList = query.ToList();
            }
            else if (categoryName == null && groupName != null) {
                var query = from item in dataContext.Table.TrnMtrFile
                            where item.FolderID == AppSettings.ProFile.Database.TargetFolderID&&item.GroupName == groupName
                            select item;
                query = query.OrderBy(item => item.CategoryName).ThenBy(item => item.GroupName).ThenBy(item => item.FileName);
                retList = query.ToList();
            }
            else {
                var query = from item in dataContext.Table.TrnMtrFile
                            where (item.FolderID == AppSettings.ProFile.Database.TargetFolderID&&item.CategoryName == categoryName&&item.GroupName == groupName)
                            select item;
                query = query.OrderBy(item => item.CategoryName).ThenBy(item => item.GroupName).ThenBy(item => item.FileName);
                retList = query.ToList();
            }
            #endregion ifend
            return retList;
        }

        /// <summary>
        /// 全件取得し、リストを返します。
        /// </summary>
        /// <param name="categoryName"></param>
        /// <param name="groupName"></param>
        /// <returns></returns>
        public static List<TrnMtrFile> ToList(string categoryName, string groupName) {
            List<TrnMtrFile> retList = null;
            // The context lives only for this call, and the list is fully loaded by ToList before
            // Dispose runs. The returned rows can therefore be used after the context is gone.
            var dataContext = new AppDataContext();
            retList = QueryTrnMtrFile.ToList(categoryName, groupName, dataContext);
            dataContext.Dispose();
            return retList;
        }

        /// <summary>
        /// TrnMtrFile テーブル情報を取得します。
        /// </summary>
        /// <param name="fileID"></param>
        /// <param name="dataContext"></param>
        /// <returns></returns>
        public static TrnMtrFile Single(int? fileID, AppDataContext dataContext) {
            TrnMtrFile retItem = null;
            var query = from item in dataContext.Table.TrnMtrFile
                        where (item.FolderID == AppSettings.ProFile.Database.TargetFolderID)
                          && (item.FileID == fileID)
                        select item;
            // SingleOrDefault yields null when no row in the target folder has this FileID, and
            // throws if more than one does. The match is scoped to the current folder, so the same
            // FileID stored under another folder is not returned.
            retItem = query.SingleOrDefault();
            return retItem;
        }

        /// <summary>
        /// TrnMtrFile テーブル情報を取得します。
        /// </summary>
        /// <param name="fileID"></param>
        /// <returns></returns>
        public static TrnMtrFile Single(int? fileID) {
            TrnMtrFile retItem = null;
            var dataContext = new AppDataContext();
            retItem = QueryTrnMtrFile.Single(fileID, dataContext);
            dataContext.Dispose();
            return retItem;
        }

        /// <summary>
        /// 種別名リストを取得します。
        /// </summary>
        /// <param name="dataContext"></param>
        /// <returns></returns>
        public static List<string> GetCategoryNameList(AppDataContext dataContext) {
            List<string> retList = null;
            // This leaves out only the master folder, so the list spans every stored folder and
            // can name categories that ToList returns nothing for in the current folder.
            var query = from item in dataContext.Table.TrnMtrFile
                        where (item.FolderID != AppConstants.DefaultMasterFolderID)
                           && (item.CategoryName != null)
                        group item by item.CategoryName into itemG
                        orderby itemG.Key
                        select itemG.Key;
            // Grouping by CategoryName gives each name once, in ascending order. Rows with a null
            // CategoryName are filtered out before grouping, so null never appears in the list.
            retList = query.ToList();
            return retList;
        }

        /// <summary>
        /// 種別名リストを取得します。
        /// </summary>
        /// <returns></returns>
        public static List<string> GetCategoryNameList() {
            List<string> retList = null;
            var dataContext = new AppDataContext();
            retList = QueryTrnMtrFile.GetCategoryNameList(dataContext);
            dataContext.Dispose();
            return retList;
        }

        /// <summary>
        /// 区分名リストを取得します。
        /// </summary>
        /// <param name="categoryName"></param>
        /// <param name="dataContext"></param>
        /// <returns></returns>
        public static List<string> GetGroupNameList(string categoryName, AppDataContext dataContext) {
            List<string> retList = null;
            // Like the category list, this spans every folder except the master folder, not just
            // the target folder. Rows with a null GroupName are dropped here so that no null key
            // reaches the grouping below.
            var query = from item in dataContext.Table.TrnMtrFile
                        where (item.FolderID != AppConstants.DefaultMasterFolderID)
                           && (item.GroupName != null)
                        select item;
            // The category filter is added only when a name is given, so null lists group names
            // across all categories. The filter is composed onto the query before anything is read
            // from the database.
            if (categoryName != null) {
                query = from item in query
                        where item.CategoryName == categoryName
                        select item;
            }

            // Grouping by GroupName removes duplicates and sorts the keys. For example, rows in
            // category "A" with groups "2", "1" and "2" give ["1", "2"].
            var query2 = from item in query
                         group item by item.GroupName into itemG
                         orderby itemG.Key
                         select itemG.Key;
            retList = query2.ToList();
            return retList;
        }

        /// <summary>
        /// 区分名リストを取得します。
        /// </summary>
        /// <param name="categoryName"></param>
        /// <returns></returns>
        public static List<string> GetGroupNameList(string categoryName) {
            List<string> retList = null;
            var dataContext = new AppDataContext();
            retList = QueryTrnMtrFile.GetGroupNameList(categoryName, dataContext);
            dataContext.Dispose();
            return retList;
        }

        /// <summary>
        /// TrnMtrPage リストを取得します。
        /// </summary>
        /// <param name="fileID"></param>
        /// <param name="dataContext"></param>
        /// <returns></returns>
        public static List<TrnMtrPage> GetPageList(int? fileID, AppDataContext dataContext) {
            List<TrnMtrPage> retList = null;
            // Pages are limited to the target folder as well as to the file, and come back ordered
            // by SortNo, which sets the page order callers see.
            var query = from item in dataContext.Table.TrnMtrPage
                        where (item.FolderID == AppSettings.ProFile.Database.TargetFolderID)
                           && (item.FileID == fileID)
                        orderby item.SortNo
                        select item;

            retList = query.ToList();
            return retList;
        }

        /// <summary>
        /// TrnMtrPage リストを取得します。
        /// </summary>
        /// <param name="fileID"></param>
        /// <returns></returns>
        public static List<TrnMtrPage> GetPageList(int? fileID) {
            List<TrnMtrPage> retList = null;
            // Disposal follows the same pattern as the other self-contained overloads: the page
            // list is materialized before the context is released.
            var dataContext = new AppDataContext();
            retList = QueryTrnMtrFile.GetPageList(fileID, dataContext);
            dataContext.Dispose();
            return retList;
        }
        
        
    }
}
