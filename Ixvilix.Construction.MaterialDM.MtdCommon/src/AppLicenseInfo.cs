/*
 * Holds the license text and derives a single flag from it. Assigning SoftwareInfomation splits
 * the text on commas and sets EnabledWindows10 only when one piece is exactly
 * "[EnabledWindows10]". The flag can only be changed through that setter.
 */
using System;

using Ixvilix.Construction.Systems.DB;

namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
    /// <summary>アプリケーションのライセンス情報を管理するクラスです</summary>
    public class AppLicenseInfo
    {
        // インスタンス変数の宣言

        /// <summary>ライセンス情報を取得または設定します（ ,＝直前を含む [ ] で囲まれた文字列）</summary>
        private string _softwareInfomation;

        // インスタンスコンストラクタ


        internal AppLicenseInfo()
        {
            // ライセンス情報の初期化
            _softwareInfomation = null;

            // ライセンスの利用結果を初期化
            EnabledWindows10 = false;
        }

        //----------------------------------------------------------------------
        // プロパティ・メソッド
        //----------------------------------------------------------------------

        /// <summary>ライセンス情報を取得または設定します</summary>
        public string SoftwareInfomation
        {
            get { return _softwareInfomation; }
            set
            {
                _softwareInfomation = value;

                // The flag is cleared before the scan, so a new license text without the code
                // turns it off. Assigning null leaves it false.
                EnabledWindows10 = false;

                // ライセンスの利用結果で、Windows10 の情報を取得
                if (_softwareInfomation != null)
                    foreach (string licenseCode in _softwareInfomation.Split(','))
                    {
                        // The match is exact and case-sensitive, with no trimming. In "A,
                        // [EnabledWindows10]", the piece " [EnabledWindows10]" starts with a space
                        // and does not match.
                        if (licenseCode == "[EnabledWindows10]")
                            EnabledWindows10 = true;
                    }
            }
        }

        /// <summary>ライセンス情報によるWindows10環境を取得または設定します。</summary>
        /// <remarks>ライセンス情報に記載がない場合は false 。</remarks>
        public bool EnabledWindows10 { get; private set; }
    }
}
