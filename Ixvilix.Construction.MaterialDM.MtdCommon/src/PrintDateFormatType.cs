namespace Ixvilix.Construction.MaterialDM.MtdCommon {
    /// <summary>
    /// 印刷日付フォーマットタイプを表す定数を提供するクラスです。
    /// </summary>
    public static class PrintDateFormatType {

        /// <summary>
        /// グレゴリオ暦
        /// </summary>
        public const int Gregoriano = 1;

        /// <summary>
        /// 和暦
        /// </summary>
        public const int Japanese = 2;
    }
}
