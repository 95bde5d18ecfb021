// Stand-in for the maker's licence module (Ixvilix.Construction.Systems.License.SfcActivationModule).
// The licence server can't be had here, so the licence is always refused and no licence information is found.
using Ixvilix.Construction.Systems.Utility;

namespace Ixvilix.Construction.Systems.License
{
    public class SfcActivationModule
    {
        /// <summary>Always refuses: there is no licence server to confirm the licence.</summary>
        public bool CheckLicense(string productName, string productVersion, string dbVersion)
        {
            SfcMessageBox.Show(productName + " " + productVersion + "\nライセンスを確認できません。ライセンス認証サーバーに接続できないため起動できません。", SfcMessageBoxStyle.ErrorModal);
            return false;
        }

        /// <summary>No licence information can be had without the server.</summary>
        public string GetSoftwareInfomation(string productName)
        {
            return null;
        }
    }
}
