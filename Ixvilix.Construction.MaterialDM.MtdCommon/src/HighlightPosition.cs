namespace Ixvilix.Construction.MaterialDM.MtdCommon {
    /// <summary>
    /// 強調表示位置
    /// </summary>
    public enum HighlightPosition {
        /// <summary>
        /// 維持
        /// </summary>
        Keep,
        /// <summary>
        /// 先頭
        /// </summary>
        First,
        /// <summary>
        /// 最後
        /// </summary>
        Last,
    }
}
