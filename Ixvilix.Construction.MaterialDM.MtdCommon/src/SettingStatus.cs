namespace Ixvilix.Construction.MaterialDM.MtdCommon {
    /// <summary>
    /// 設定状態を表す定数を提供します。
    /// </summary>
    public static class SettingStatus {
        /// <summary>
        /// デフォルト。
        /// </summary>
        public const int Default = 0;
        /// <summary>
        /// 設定済み。
        /// </summary>
        public const int Finished = 1;
    }
}
