namespace Ixvilix.Construction.MaterialDM.MtdCommon {
    /// <summary>
    /// データベースのバックアップ方法を表わします。
    /// </summary>
    public enum DatabaseBackupMode{
        /// <summary>
        /// バックアップしない
        /// </summary>
        NonBackup,

        /// <summary>
        /// 常にバックアップ化
        /// </summary>
        AlwaysBackup,

        /// <summary>
        /// 問い合わせてバックアップ化
        /// </summary>
        QueryBackup,
    }
}
