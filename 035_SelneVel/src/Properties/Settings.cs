/*
 * Holds the assembly's user-scoped settings behind one shared, synchronized instance; InstanceId
 * reads and writes its value by key in the base class's property table.
 */
namespace SelneVel.Properties
{
    /// <summary>
    /// User settings of the assembly; InstanceId keeps the id the registration service gave this
    /// installation.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the new instance so calls from several threads are serialized, and
        /// every caller of Default gets this same object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// User scope keeps a separate value per user; until one is saved, the getter returns the
        /// attribute's default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string InstanceId
        {
            get
            {
                return ((string)(this["InstanceId"]));
            }
            set
            {
                this["InstanceId"] = value;
            }
        }
    }
}
