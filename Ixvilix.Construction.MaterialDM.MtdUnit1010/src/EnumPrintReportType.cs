namespace Ixvilix.Construction.MaterialDM.MtdUnit1010 {
    /// <summary>
    /// グラフを出力する帳票の種類
    /// </summary>
    public enum EnumPrintReportType {
        /// <summary>
        /// ふるい分け試験（舗装用）
        /// </summary>
        Mtr0100_Pave,

        /// <summary>
        /// ふるい分け試験（一般用）
        /// </summary>
        Mtr0100_Univ,
    }
}
