namespace Ixvilix.Construction.MaterialDM
{
    // ********************************************************************************************
    // データベースの入出力モード
    // ********************************************************************************************
    public enum DBManageMode
    {
        /// <summary>
        /// バックアップ
        /// </summary>
        Backup,
        /// <summary>
        /// 復元
        /// </summary>
        Restore,
        /// <summary>
        /// 変換ファイルの出力
        /// </summary>
        Export,
        /// <summary>
        /// 変換ファイルの取込
        /// </summary>
        Import
    }
}
