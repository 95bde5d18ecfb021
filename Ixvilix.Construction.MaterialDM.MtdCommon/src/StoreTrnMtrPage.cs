/*
 * Holds every record that makes up one registered page: a TrnMtrPage header, a TrnMtr0010 record,
 * and three groups, each with one TrnMtr0100, TrnMtr0200 or TrnMtr0300 record plus a list of
 * TrnMtr0110, TrnMtr0210 or TrnMtr0310 rows. The public constructor builds a new page in which
 * every record is keyed to the same TargetFolderID, fileID and pageID and filled with defaults
 * read from SysSettings. The internal constructor leaves everything null, so code in this assembly
 * can assign the records through the internal setters. The Exists_ methods report whether each
 * group holds a computed average.
 */
namespace Ixvilix.Construction.MaterialDM.MtdCommon {
    using System;
    using System.Collections.Generic;
    using Ixvilix.Construction.Systems.Utility;

    /// <summary>
    /// 登録データ：１ページ
    /// </summary>
    public class StoreTrnMtrPage {
        /// <summary>
        /// Leaves every property null, including the lists. Callers must set them before using the
        /// Exists_ methods or the lists, or a NullReferenceException follows.
        /// </summary>
        internal StoreTrnMtrPage() {
            this.TrnMtrPage = null;
            this.TrnMtr0010 = null;
            this.TrnMtr0100 = null;
            this.TrnMtr0110 = null;
            this.TrnMtr0200 = null;
            this.TrnMtr0210 = null;
            this.TrnMtr0300 = null;
            this.TrnMtr0310 = null;
        }

        public StoreTrnMtrPage(int fileID, int pageID) {
            this.TrnMtrPage = null;
            this.TrnMtr0010 = null;
            this.TrnMtr0100 = null;
            // Only the three lists start non-null here; the single records are assigned further
            // down.
            this.TrnMtr0110 = new List<TrnMtr0110>();
            this.TrnMtr0200 = null;
            this.TrnMtr0210 = new List<TrnMtr0210>();
            this.TrnMtr0300 = null;
            this.TrnMtr0310 = new List<TrnMtr0310>();

            // A new page starts with SortNo 1 and all three usage flags at 0.
            var tdPage = new TrnMtrPage() {
                FolderID    = AppSettings.ProFile.Database.TargetFolderID,
                FileID      = fileID,
                PageID      = pageID,
                SortNo      = 1,
                UsingFlag0100 = 0,
                UsingFlag0200 = 0,
                UsingFlag0300 = 0,
            };
            this.TrnMtrPage = tdPage;

            var tdH0010 = new TrnMtr0010() {
                FolderID    = AppSettings.ProFile.Database.TargetFolderID,
                FileID      = fileID,
                PageID      = pageID,
            };
            this.TrnMtr0010 = tdH0010;

            // TesterName and SievingMethod come from the DefaultValue section of SysSettings, and
            // both calculation flags start at 1.
            var tdH0100 = new TrnMtr0100() {
                FolderID    = AppSettings.ProFile.Database.TargetFolderID,
                FileID      = fileID,
                PageID      = pageID,
                TesterName    = AppSettings.GetSysSettingsValue<string>("DefaultValue", "TesterName"),
                SievingMethod = AppSettings.GetSysSettingsValue<string>("DefaultValue", "SievingMethod"),
                IsCalcAggregateSize = 1,
                IsCalcFinenessModulus = 1,
            };
            this.TrnMtr0100 = tdH0100;

            // Creates exactly two TrnMtr0110 rows, with RowIndex 0 and 1; the TrnMtr0210 loop
            // below does the same.
            for (int loopCount = 0; loopCount < 2; loopCount++) {
                var td0110 = new TrnMtr0110() {
                    FolderID = AppSettings.ProFile.Database.TargetFolderID,
                    FileID   = fileID,
                    PageID   = pageID,
                    RowIndex = loopCount,
                };
                this.TrnMtr0110.Add(td0110);
            }

            //------------------------------
            var tdH0200 = new TrnMtr0200()
            {
                FolderID    = AppSettings.ProFile.Database.TargetFolderID,
                FileID      = fileID,
                PageID      = pageID,
                TesterName    = AppSettings.GetSysSettingsValue<string>("DefaultValue", "TesterName"),
                WaterTemp     = AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "WaterTemp"),
                FlaskCapacity = AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "FlaskCapacity"),
            };
            // The key is "Temp" joined with WaterTemp converted by SfcConvert using the "00"
            // pattern. WaterDensity is then looked up under that key in the WaterDensity section,
            // so it follows the default water temperature, and UsingWaterDensity starts at 0.
            string waterDensityKey = "Temp" + SfcConvert.ChangeType<string>(tdH0200.WaterTemp, "00");
            tdH0200.WaterDensity = AppSettings.GetSysSettingsValue<decimal?>("WaterDensity", waterDensityKey);
            tdH0200.UsingWaterDensity = 0;

            this.TrnMtr0200 = tdH0200;

            for (int loopCount = 0; loopCount < 2; loopCount++) {
                var td0210 = new TrnMtr0210() {
                    FolderID    = AppSettings.ProFile.Database.TargetFolderID,
                    FileID      = fileID,
                    PageID      = pageID,
                    RowIndex    = loopCount,
                };
                this.TrnMtr0210.Add(td0210);
            }

            //------------------------------
            var tdH0300 = new TrnMtr0300() {
                FolderID    = AppSettings.ProFile.Database.TargetFolderID,
                FileID      = fileID,
                PageID      = pageID,
                TesterName      = AppSettings.GetSysSettingsValue<string>("DefaultValue", "TesterName"),
                AggregateTypeName =
                    AppSettings.GetSysSettingsValue<string>("DefaultValue", "AggregateTypeName"),
                GradingTypeName =
                    AppSettings.GetSysSettingsValue<string>("DefaultValue", "GradingTypeName"),
                BallQuantity    = AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "BallQuantity"),
                BallMass        = AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "BallMass"),
                SpinCount       = AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "SpinCount"),
            };
            this.TrnMtr0300 = tdH0300;

            // Creates three TrnMtr0310 rows, RowIndex 0 to 2, one more than each of the other two
            // groups.
            for (int loopCount = 0; loopCount < 3; loopCount++) {
                var td0310 = new TrnMtr0310() {
                    FolderID    = AppSettings.ProFile.Database.TargetFolderID,
                    FileID      = fileID,
                    PageID      = pageID,
                    RowIndex    = loopCount,
                };
                this.TrnMtr0310.Add(td0310);
            }
        }

        /// <summary>
        /// The setters are internal, so only this assembly can replace a record, but any caller can
        /// still add to or remove from the lists returned.
        /// </summary>
        public TrnMtrPage TrnMtrPage { get; internal set; }
        public TrnMtr0010 TrnMtr0010 { get; internal set; }
        public TrnMtr0100 TrnMtr0100 { get; internal set; }
        public List<TrnMtr0110> TrnMtr0110 { get; internal set; }
        public TrnMtr0200 TrnMtr0200 { get; internal set; }
        public List<TrnMtr0210> TrnMtr0210 { get; internal set; }
        public TrnMtr0300 TrnMtr0300 { get; internal set; }
        public List<TrnMtr0310> TrnMtr0310 { get; internal set; }

        /// <summary>
        /// Returns true as soon as any one of the nineteen AvgPassageRate values on TrnMtr0100 has
        /// a value, checking from AvgPassageRate106000 down to AvgPassageRate000075. It returns
        /// false only when all nineteen are null.
        /// </summary>
        public Boolean Exists_TrnMtr0100() {
            if (TrnMtr0100.AvgPassageRate106000.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate075000.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate063000.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate053000.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate037500.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate031500.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate026500.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate019000.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate016000.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate013200.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate009500.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate004750.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate002360.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate001180.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate000600.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate000425.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate000300.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate000150.HasValue) {
                return true;
            }

            if (TrnMtr0100.AvgPassageRate000075.HasValue) {
                return true;
            }

            return false;
        }

        public Boolean Exists_TrnMtr0200() {
            // Only AvgWaterAbsorptionRate decides this; the other TrnMtr0200 fields are ignored.
            return TrnMtr0200.AvgWaterAbsorptionRate.HasValue;
        }

        public Boolean Exists_TrnMtr0300() {
            // Likewise, only AvgAbrasionLossRate counts for TrnMtr0300.
            return TrnMtr0300.AvgAbrasionLossRate.HasValue;
        }

    }
}
