namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    /// <summary>
    /// 簡便印刷情報を返すインターフェースです。
    /// </summary>
    public interface IQuickPrint
    {
        /// <summary>
        /// ページ印刷情報を返します。
        /// </summary>
        PrintPageInfo GetPrintPageInfo();
    }
}
