namespace Ixvilix.Construction.MaterialDM.MtdCommon {
    /// <summary>
    /// 使用の有無
    /// </summary>
    public enum YesNoType {
        /// <summary>
        /// 使用しない
        /// </summary>
        No,

        /// <summary>
        /// 使用する
        /// </summary>
        Yes,
    }
}
