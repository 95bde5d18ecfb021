namespace Ixvilix.Construction.MaterialDM.MtdCommon {
    /// <summary>
    /// ファイル処理モード
    /// </summary>
    public enum FileHandleMode {
        /// <summary>
        /// 新規
        /// </summary>
        New,

        /// <summary>
        /// コピー
        /// </summary>
        Copy,

        /// <summary>
        /// 削除
        /// </summary>
        Delete=3,
    }
}
