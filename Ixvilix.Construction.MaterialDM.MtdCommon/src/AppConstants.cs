/*
 * Holds the application-wide fixed values: backup file extension and default folder settings, the
 * master and transaction table-name lists, display labels for each backup mode, the field colours
 * used by forms, and two standard sieve series. Each sieve class keeps four parallel arrays
 * (numeric size, natural log of the size, six-digit string for storage, padded label for display)
 * that are read by a shared position. SieveSize carries the 14 sizes of JIS Z 8801-1 and
 * SieveSize2 the 19 sizes of JIS M 8401. The two classes use different positions for the same
 * size, so an index from one cannot be used on the other.
 */
using Ixvilix.Construction.Systems.DB;
using System;
using System.Drawing;

namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
    //--------------------------------------------------

    /// <summary>アプリケーションの定数を管理するクラスです。</summary>
    public static class AppConstants
    {
        /// <summary>バックアップファイルの拡張子です。</summary>
        public const string BackupFileExtension = ".zdb";

        /// <summary>バックアップファイルの拡張子です、ドットなしです。</summary>
        public const string BackupFileExtensionWithoutSeparator = "zdb";

        /// <summary>マスタフォルダのForlerIDの値です。</summary>
        public const int DefaultMasterFolderID = 0;

        /// <summary>フォルダのデフォルト名称</summary>
        public const string DefaultFolderName = "データフォルダ";

        /// <summary>マスタ・テーブル名称</summary>
        public static readonly string[] MstTableNames = {
            "MstMaterial",
            "MstMaking",
        };

        /// <summary>トランザクション・テーブル名称</summary>
        public static readonly string[] TrnTableNames = {
            "TrnMtrFile",
            "TrnMtrPage",
            "TrnMtr0010",
            "TrnMtr0100",
            "TrnMtr0110",
            "TrnMtr0200",
            "TrnMtr0210",
            "TrnMtr0300",
            "TrnMtr0310",
        };

        // バックアップモードの名前
        public static string GetDatabaseBackupModeName(DatabaseBackupMode backupMode)
        {
            // Stays null when no case below matches, so any DatabaseBackupMode value not listed
            // here returns null, and callers showing the name must allow for that.
            string strName = null;
            // Each listed mode maps to a fixed Japanese label. To add a mode, add a case here, or
            // it will show as null.
            switch (backupMode)
            {
                case DatabaseBackupMode.NonBackup: strName = "バックアップを行わない"; break;
                case DatabaseBackupMode.AlwaysBackup: strName = "常にバックアップを実行"; break;
                case DatabaseBackupMode.QueryBackup: strName = "確認画面を表示して実行"; break;
            }
            // The three known modes give a non-null string. Any other value gives null.
            return strName;
        }
    }

    //--------------------------------------------------

    /// <summary>アプリケーションの色を管理するクラスです。</summary>
    public static class AppColors
    {
        /// <summary>読み取り専用の色</summary>
        public static readonly Color ReadOnly = Color.FromArgb(255, 255, 192);

        /// <summary>逆算時に計算で求める色</summary>
        public static readonly Color RevCalc = Color.FromArgb(255, 192, 255);

        /// <summary>手動編集時に自動で算出する色</summary>
        public static readonly Color EditCalc = Color.Bisque;

        /// <summary>利用不可を管理する色</summary>
        public static readonly Color Disable = Color.LightGray;

        /// <summary>編集したデータの色</summary>
        public static readonly Color EditedData = Color.LightGreen;

        /// <summary>編集していないデータの色</summary>
        public static readonly Color NormalData = Color.Honeydew;
    }

    //--------------------------------------------------

    /// <summary>JIS Z 8801-1 の標準ふるいの目開きを管理するクラスです。</summary>
    /// <remarks>
    /// 粗い目の目開き比は 1.25:1.00 、細かい目の目開き比は 1.20:1.00 、
    /// 公比 (r) は 10 乗根の 10 、対応する整数は 20 、基本となる目開きは 0.075 mm の設定です。
    /// </remarks>
    public static class SieveSize
    {
        /// <summary>総数</summary>
        public const int Count = 14;

        /// <summary>ふるいの添字</summary>
        public enum Index
        {
            /// <summary>
            /// Member positions 0 to 13 act as the indices into Value, Log, String and ViewString,
            /// and Count is 14. Inserting or reordering a member here needs the same change in all
            /// four arrays and in Count. Value and Log must also stay declared in that order,
            /// because static field initializers run in text order and Log reads Value.
            /// </summary>
            _53,
            /// <summary>
            /// Position 1, paired with Value[1] = 37.5m. Its comment records a computed 37.4, so
            /// the table holds the standard size and not the result of the series formula.
            /// </summary>
            _37_5,
            _31_5,
            _26_5,
            _19,
            _13_2,
            _9_5,
            _4_75,
            _2_36,
            _1_18,
            _0_6,
            _0_3,
            _0_15,
            /// <summary>
            /// Position 13 is the smallest and final entry: Value 0.075m, String "000075",
            /// ViewString "  75 ㎛". Log[13] = ln 0.075 ≈ -2.590, against Log[0] = ln 53 ≈ 3.970.
            /// </summary>
            _0_075,
        }

        /// <summary>数値</summary>
        public static readonly decimal[] Value = {
            53m,
            37.5m, // 計算値は 37.4m,
            31.5m, // 計算値は 31.9m,
            26.5m, // 計算値は 26.6m,
            19m,
            13.2m,
            9.5m,
            4.75m,
            2.36m, // 計算値は 2.38m,
            1.18m,
            0.6m,
            0.3m,
            0.15m,
            0.075m,
        };

        /// <summary>対数変換した値</summary>
        public static readonly decimal[] Log = {
            (decimal)Math.Log((double)Value[ 0]),
            (decimal)Math.Log((double)Value[ 1]),
            (decimal)Math.Log((double)Value[ 2]),
            (decimal)Math.Log((double)Value[ 3]),
            (decimal)Math.Log((double)Value[ 4]),
            (decimal)Math.Log((double)Value[ 5]),
            (decimal)Math.Log((double)Value[ 6]),
            (decimal)Math.Log((double)Value[ 7]),
            (decimal)Math.Log((double)Value[ 8]),
            (decimal)Math.Log((double)Value[ 9]),
            (decimal)Math.Log((double)Value[10]),
            (decimal)Math.Log((double)Value[11]),
            (decimal)Math.Log((double)Value[12]),
            (decimal)Math.Log((double)Value[13]),
        };

        /// <summary>DB保存用の文字列</summary>
        public static readonly string[] String = {
            "053000",
            "037500",
            "031500",
            "026500",
            "019000",
            "013200",
            "009500",
            "004750",
            "002360",
            "001180",
            "000600",
            "000300",
            "000150",
            "000075",
        };

        /// <summary>表示用の文字列</summary>
        public static readonly string[] ViewString = {
            "53   ㎜",
            "37.5 ㎜",
            "31.5 ㎜",
            "26.5 ㎜",
            "19   ㎜",
            "13.2 ㎜",
            " 9.5 ㎜",
            " 4.75㎜",
            " 2.36㎜",
            " 1.18㎜",
            " 600 ㎛",
            " 300 ㎛",
            " 150 ㎛",
            "  75 ㎛",
        };
    }

    //--------------------------------------------------

    /// <summary>JIS M 8401 の標準ふるいの目開きを管理するクラスです。</summary>
    public static class SieveSize2
    {
        /// <summary>総数</summary>
        public const int Count = 19;

        /// <summary>ふるいの添字</summary>
        public enum FreeSize
        {
            /// <summary>
            /// Positions 0 to 18 index Value, Log, String and ViewString, and Count is 19. Each
            /// String entry is the size in micrometres, zero-padded to six digits: 37.5 becomes
            /// "037500" and 0.425 becomes "000425". The positions do not match SieveSize.Index. For
            /// example, 53 mm is position 0 there but position 3 here.
            /// </summary>
            D106000Log,
            D075000Log,
            D063000Log,
            D053000Log,
            D037500Log,
            D031500Log,
            D026500Log,
            D019000Log,
            /// <summary>
            /// Position 8 (16 mm) has no matching entry in SieveSize. From here on, every position
            /// is offset from the SieveSize one for the same size.
            /// </summary>
            D016000Log,
            D013200Log,
            D009500Log,
            D004750Log,
            D002360Log,
            D001180Log,
            D000600Log,
            /// <summary>
            /// Position 15 (0.425 mm, "000425") also exists only in this series. It sits between
            /// 0.6 and 0.3, so the positions after it are two further from their SieveSize
            /// counterparts.
            /// </summary>
            D000425Log,
            D000300Log,
            D000150Log,
            D000075Log,
        }

        /// <summary>数値</summary>
        public static readonly decimal[] Value = {
            106,
            75,
            63,
            53,
            37.5m,
            31.5m,
            26.5m,
            19m,
            16,
            13.2m,
            9.5m,
            4.75m,
            2.36m,
            1.18m,
            0.6m,
            0.425m,
            0.3m,
            0.15m,
            0.075m,
        };

        /// <summary>対数変換した値</summary>
        public static readonly decimal[] Log = {
            (decimal)Math.Log((double)Value[ 0]),
            (decimal)Math.Log((double)Value[ 1]),
            (decimal)Math.Log((double)Value[ 2]),
            (decimal)Math.Log((double)Value[ 3]),
            (decimal)Math.Log((double)Value[ 4]),
            (decimal)Math.Log((double)Value[ 5]),
            (decimal)Math.Log((double)Value[ 6]),
            (decimal)Math.Log((double)Value[ 7]),
            (decimal)Math.Log((double)Value[ 8]),
            (decimal)Math.Log((double)Value[ 9]),
            (decimal)Math.Log((double)Value[10]),
            (decimal)Math.Log((double)Value[11]),
            (decimal)Math.Log((double)Value[12]),
            (decimal)Math.Log((double)Value[13]),
            (decimal)Math.Log((double)Value[14]),
            (decimal)Math.Log((double)Value[15]),
            (decimal)Math.Log((double)Value[16]),
            (decimal)Math.Log((double)Value[17]),
            (decimal)Math.Log((double)Value[18]),
        };

        /// <summary>DB保存用の文字列</summary>
        public static readonly string[] String = {
            "106000",
            "075000",
            "063000",
            "053000",
            "037500",
            "031500",
            "026500",
            "019000",
            "016000",
            "013200",
            "009500",
            "004750",
            "002360",
            "001180",
            "000600",
            "000425",
            "000300",
            "000150",
            "000075",
        };

        /// <summary>表示用の文字列</summary>
        public static readonly string[] ViewString = {
            "106   ㎜",
            " 75   ㎜",
            " 63   ㎜",
            " 53   ㎜",
            " 37.5 ㎜",
            " 31.5 ㎜",
            " 26.5 ㎜",
            " 19   ㎜",
            " 16   ㎜",
            " 13.2 ㎜",
            "  9.5 ㎜",
            "  4.75㎜",
            "  2.36㎜",
            "  1.18㎜",
            "  600 ㎛",
            "  425 ㎛",
            "  300 ㎛",
            "  150 ㎛",
            "   75 ㎛",
        };
    }
}
