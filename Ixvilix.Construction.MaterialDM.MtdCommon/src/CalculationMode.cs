namespace Ixvilix.Construction.MaterialDM.MtdCommon {
    /// <summary>
    /// 演算モードを表わします。
    /// </summary>
    public enum CalculationMode {
        /// <summary>
        /// 通常
        /// </summary>
        Normal,
        /// <summary>
        /// 逆演算
        /// </summary>
        Reverse,
    }
}
