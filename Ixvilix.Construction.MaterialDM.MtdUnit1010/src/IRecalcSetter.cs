namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    /// <summary>
    /// 再計算設定を行うインターフェースです。
    /// </summary>
    public interface IRecalcSetter
    {
        /// <summary>
        /// 再計算範囲を設定します。
        /// </summary>
        void SetRecalcFrame();
    }
}
