namespace Ixvilix.Construction.MaterialDM.MtdCommon {
    /// <summary>
    /// 印刷用フォントタイプを表す定数を提供するクラスです。
    /// </summary>
    public static class PrintFontType {

        /// <summary>
        /// ゴシック
        /// </summary>
        public const int Gothic = 1;

        /// <summary>
        /// 明朝
        /// </summary>
        public const int Mincho = 2;
    }
}
