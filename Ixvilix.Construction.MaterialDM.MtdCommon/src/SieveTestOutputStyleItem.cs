namespace Ixvilix.Construction.MaterialDM.MtdCommon {
    /// <summary>
    /// 試験結果一覧表の固定表出力形式の表示項目（舗装）を表す定数を提供します。
    /// </summary>
    public static class SieveTestOutputStyleItem {
        /// <summary>
        /// 舗装
        /// </summary>
        public const int Pave = 0;
        /// <summary>
        /// 道路土工
        /// </summary>
        public const int Univ = 1;
    }
}
