/*
 * Wraps the LINQ to SQL context MaterialDM_DBDataContext in an application context whose
 * connection string and command timeout come from AppSettings.ProFile.Database, and adds static
 * query helpers for material records. AppDataContext supplies its own nested DbTable, DbView,
 * DbProcedure and DbFunction objects through factory overrides and re-exposes them with their
 * concrete types, so callers can write ctx.Table.MstMaterial. QueryMstMaterial and QueryMstMaking
 * restrict every lookup to the configured TargetFolderID. Each query has one overload that takes a
 * caller's context and one that opens and disposes its own.
 */
namespace Ixvilix.Construction.MaterialDM.MtdCommon {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;
    using System.Linq.Expressions;
    using System.Data.Linq;
    using Ixvilix.Construction.Systems.DB;

    /// <summary>
    /// データベースアクセス用クラス
    /// </summary>
    public class AppDataContext : SfcDataContext<MaterialDM_DBDataContext>{
        /// <summary>
        /// Uses the profile connection string, and the timeout is assigned after the base
        /// constructor has run, so it comes from the profile rather than from any default.
        /// </summary>
        public AppDataContext() : base(AppSettings.ProFile.Database.ConnectionString) {
            this.CommandTimeout = AppSettings.ProFile.Database.CommandTimeout;
        }
        /// <summary>
        /// 接続を開き、指定したデータベース名で初期化
        /// </summary>
        /// <param name="connection"></param>
        public AppDataContext(String connection) : base(connection) {
            // Even with a caller-supplied connection string, the command timeout still comes from
            // the profile settings.
            this.CommandTimeout = AppSettings.ProFile.Database.CommandTimeout;
        }

        /// <summary>
        /// コネクション・プールをクリアする
        /// </summary>
        public static void ClearPool() {
            // Clears the pool only for the profile connection string, so contexts built from
            // another string through the second constructor are not covered by this call.
            SfcDataContext<MaterialDM_DBDataContext>.ClearPool(AppSettings.ProFile.Database.ConnectionString);
        }

        /// <summary>
        /// プログラムが使用するデータベースが存在するかどうかを確認する<br />
        /// データベースに接続できない場合、C#では例外が発生するが、VB.NETでは発生しない
        /// </summary>
        public static new void CheckExists() {
            // Checks the database named by the profile connection string, not any string passed to
            // an instance constructor.
            SfcDataContext<MaterialDM_DBDataContext>.CheckExists(AppSettings.ProFile.Database.ConnectionString);
        }

        /// <summary>
        /// 指定された待ち時間（秒）でプログラムが使用するデータベースが存在するかどうかを確認する
        /// 指定しない場合既定=15(秒)<br />
        /// データベースに接続できない場合、C#では例外が発生するが、VB.NETでは発生しない
        /// </summary>
        /// <param name="timeOutSecound">待ち時間。値は、秒とする。</param>
        public static new void CheckExists(Int32 timeOutSecound) {
            // timeOutSecound is passed unchanged to the base check, together with the profile
            // connection string.
            SfcDataContext<MaterialDM_DBDataContext>.CheckExists(AppSettings.ProFile.Database.ConnectionString, timeOutSecound);
        }

        /// <summary>
        /// Each factory override returns the nested subclass that the matching typed property below
        /// casts back to, so the two must be changed together.
        /// </summary>
        protected override SfcDbEntity<MaterialDM_DBDataContext> CreateDbEntityTable() {
            return new DbTable();
        }

        protected override SfcDbEntity<MaterialDM_DBDataContext> CreateDbEntityView() {
            return new DbView();
        }

        protected override SfcDbEntity<MaterialDM_DBDataContext> CreateDbEntityProcedure() {
            return new DbProcedure();
        }

        protected override SfcDbEntity<MaterialDM_DBDataContext> CreateDbEntityFunction() {
            return new DbFunction();
        }

        /// <summary>
        /// These properties hide the base ones and return concrete types. The cast throws
        /// InvalidCastException unless base.Table holds a DbTable, which is why CreateDbEntityTable
        /// must return one.
        /// </summary>
        public new DbTable Table {
            get { return (DbTable)base.Table; }
        }

        public new DbView View {
            get { return (DbView)base.View; }
        }

        public new DbProcedure Procedure {
            get { return (DbProcedure)base.Procedure; }
        }

        public new DbFunction Function {
            get { return (DbFunction)base.Function; }
        }

        /// <summary>
        /// 使用するテーブルクラス
        /// </summary>
        public class DbTable : SfcDbEntity<MaterialDM_DBDataContext> {
            /// <summary>
            /// Each getter forwards to the table of the same name on the wrapped
            /// MaterialDM_DBDataContext, so adding a table means adding a property in both classes.
            /// </summary>
            public System.Data.Linq.Table<SysSettings> SysSettings {
                get { return DataContext.SysSettings; }
            }

            public System.Data.Linq.Table<SysFolder> SysFolder {
                get { return DataContext.SysFolder; }
            }

            public System.Data.Linq.Table<MstMaterial> MstMaterial {
                get { return DataContext.MstMaterial; }
            }

            public System.Data.Linq.Table<MstMaking> MstMaking {
                get { return DataContext.MstMaking; }
            }

            public System.Data.Linq.Table<TrnMtrFile> TrnMtrFile {
                get { return DataContext.TrnMtrFile; }
            }

            public System.Data.Linq.Table<TrnMtrPage> TrnMtrPage {
                get { return DataContext.TrnMtrPage; }
            }

            public System.Data.Linq.Table<TrnMtr0010> TrnMtr0010 {
                get { return DataContext.TrnMtr0010; }
            }

            public System.Data.Linq.Table<TrnMtr0100> TrnMtr0100 {
                get { return DataContext.TrnMtr0100; }
            }

            public System.Data.Linq.Table<TrnMtr0110> TrnMtr0110 {
                get { return DataContext.TrnMtr0110; }
            }

            public System.Data.Linq.Table<TrnMtr0200> TrnMtr0200 {
                get { return DataContext.TrnMtr0200; }
            }

            public System.Data.Linq.Table<TrnMtr0210> TrnMtr0210 {
                get { return DataContext.TrnMtr0210; }
            }

            public System.Data.Linq.Table<TrnMtr0300> TrnMtr0300 {
                get { return DataContext.TrnMtr0300; }
            }

            public System.Data.Linq.Table<TrnMtr0310> TrnMtr0310 {
                get { return DataContext.TrnMtr0310; }
            }
        }

        /// <summary>
        /// 使用するビュークラス
        /// </summary>
        public class DbView : SfcDbEntity<MaterialDM_DBDataContext> {}

        /// <summary>
        /// 使用するストレージドプロシージャークラス
        /// </summary>
        public class DbProcedure : SfcDbEntity<MaterialDM_DBDataContext> {}

        /// <summary>
        /// 使用するテーブル値関数クラス
        /// </summary>
        public class DbFunction : SfcDbEntity<MaterialDM_DBDataContext> {}
    }

    /// <summary>
    /// Helpers for MstMaterial rows in the folder given by TargetFolderID; rows with any other
    /// FolderID are never returned.
    /// </summary>
    public static class QueryMstMaterial {
        /// <summary>
        /// Builds an entity keyed by the configured folder and materialID without attaching it to
        /// any context, so a caller must insert it to store it.
        /// </summary>
        public static MstMaterial New(String materialID) {
            return new MstMaterial {
                FolderID   = AppSettings.ProFile.Database.TargetFolderID,
                MaterialID = materialID,
            };
        }

        public static MstMaterial Single(String materialID, AppDataContext dataContext) {
            MstMaterial tmp = null;

            var query = dataContext.Table.MstMaterial.Where(
                item => (item.FolderID == AppSettings.ProFile.Database.TargetFolderID) && 
                (item.MaterialID == materialID));

            // SingleOrDefault yields null when no row matches and throws InvalidOperationException
            // when more than one row shares this folder and material ID.
            tmp = query.SingleOrDefault();
            
            return tmp;
        }

        public static MstMaterial Single(String materialID) {
            MstMaterial tmp = null;

            // The context is disposed before returning, so the entity belongs to a context that is
            // already gone and cannot be submitted through it.
            using (var ctx = new AppDataContext()) {
                tmp = Single(materialID, ctx);
            }

            return tmp;
        }

        public static List<MstMaterial> ToList(AppDataContext dataContext) {
            List<MstMaterial> tmp = null;

            // The rows are sorted by MaterialID, giving callers a stable order. An empty folder
            // gives an empty list, not null.
            var query = dataContext.Table.MstMaterial.Where(
                item => (item.FolderID == AppSettings.ProFile.Database.TargetFolderID))
                .OrderBy(item => item.MaterialID);

            // ToList runs the query at once. This matters for the overload below, because a
            // deferred query could not run after its context has been disposed.
            tmp = query.ToList();
            
            return tmp;
        }

        public static List<MstMaterial> ToList() {
            List<MstMaterial> tmp = null;

            using (var ctx = new AppDataContext()) {
                tmp = ToList(ctx);
            }

            return tmp;
        }
    }

    /// <summary>
    /// QueryMstMaking: Queries
    /// </summary>
    public static class QueryMstMaking {
        /// <summary>
        /// Same pattern as QueryMstMaterial.New, but for MstMaking rows.
        /// </summary>
        public static MstMaking New(String materialID) {
            return new MstMaking {
                FolderID   = AppSettings.ProFile.Database.TargetFolderID,
                MaterialID = materialID,
            };
        }

        public static MstMaking Single(String materialID, AppDataContext dataContext) {
            MstMaking tmp = null;

            var query = dataContext.Table.MstMaking.Where(
                item => (item.FolderID == AppSettings.ProFile.Database.TargetFolderID) && 
                (item.MaterialID == materialID));

            // Returns null when no row matches and throws InvalidOperationException when more than
            // one matches.
            tmp = query.SingleOrDefault();
            
            return tmp;
        }

        public static MstMaking Single(String materialID) {
            MstMaking tmp = null;

            // Opens a context only for this lookup and disposes it before the entity is returned.
            using (var ctx = new AppDataContext()) {
                tmp = Single(materialID, ctx);
            }

            return tmp;
        }
    }
}
