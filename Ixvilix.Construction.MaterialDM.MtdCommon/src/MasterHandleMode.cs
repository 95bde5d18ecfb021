namespace Ixvilix.Construction.MaterialDM.MtdCommon {
    /// <summary>
    /// マスタ処理モード
    /// </summary>
    public enum MasterHandleMode {
        /// <summary>
        /// 新規
        /// </summary>
        New,

        /// <summary>
        /// コピー
        /// </summary>
        Copy,

        /// <summary>
        /// 編集
        /// </summary>
        Edit,

        /// <summary>
        /// 削除
        /// </summary>
        Delete,
    }
}
