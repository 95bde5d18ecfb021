/*
 * Exposes an application-scoped, read-only connection string setting through one synchronized
 * Settings instance created once per process. The attribute default applies when configuration
 * supplies no value.
 */
namespace Ixvilix.Construction.MaterialDM.MtdCommon.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that its settings can be read from several threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SQLEXPRESS;Initial Catalog=MaterialDM_DB;Integrated Security=True")]
        public string MaterialDM_DBConnectionString {
            get {
                return ((string)(this["MaterialDM_DBConnectionString"]));
            }
        }
    }
}
