/*
 * Typed access to the program's configuration values, each read through the base indexer by a key
 * equal to the property name. Application-scoped values have only getters. User-scoped values have
 * setters and persist once Save runs. A single synchronized instance, reached through Default, is
 * shared by all callers. The indexer returns object, and each getter casts it to the declared
 * type. The default text in each attribute is converted to that type by the settings system, so
 * "50" becomes an int, "False" a bool and "LightYellow" a Color.
 */
namespace EldeNia.Properties
{
    /// <summary>
    /// The program's settings; their defaults are in app.config. User-scoped values are written
    /// back by Save().
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Created once, when the class is first used. Synchronized wraps it so that reads and
        /// writes from more than one thread are serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// The only instance handed out. Values set through it and then saved are seen by every
        /// caller that uses Default.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a value that was never set or read, or is still at its default, as an empty
        /// one, which reads back as blank: each value is given its own value first.
        /// </summary>
        public override void Save()
        {
            // Reading PropertyValue loads the value or its default. Writing the same value back
            // marks it as set, so it is written out.
            foreach (global::System.Configuration.SettingsPropertyValue _value in this.PropertyValues)
            {
                _value.PropertyValue = _value.PropertyValue;
            }
            // The base Save persists the user-scoped values; application-scoped ones have no
            // setter here and are not changed.
            base.Save();
        }

        /// <summary>
        /// The key given to the indexer must match the property name exactly. A key with no
        /// matching setting is not found at run time, and the compiler does not check it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Server=localhost;Database=eldenia;User Id=eldenia;Password=eldenia")]
        public string ConnectionProd
        {
            // The cast to string relies on the setting being declared as a string. A different
            // type there would fail here with an invalid cast.
            get { return ((string)(this["ConnectionProd"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Server=localhost;Database=eldenia;User Id=eldenia;Password=eldenia")]
        public string ConnectionDev
        {
            get { return ((string)(this["ConnectionDev"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EldeNia")]
        public string ApplicationName
        {
            get { return ((string)(this["ApplicationName"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EldeNia Church")]
        public string ChurchName
        {
            get { return ((string)(this["ChurchName"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Springfield")]
        public string ChurchCity
        {
            get { return ((string)(this["ChurchCity"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("IL")]
        public string ChurchState
        {
            get { return ((string)(this["ChurchState"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("62701")]
        public string ChurchZip
        {
            get { return ((string)(this["ChurchZip"])); }
        }

        /// <summary>
        /// Kept as a string rather than a number, so the value is handed back exactly as
        /// configured.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("217")]
        public string DefaultAreaCode
        {
            get { return ((string)(this["DefaultAreaCode"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SignedCovenant")]
        public string CovenantGroup
        {
            get { return ((string)(this["CovenantGroup"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Capital Campaign")]
        public string CapitalStatementHeading
        {
            get { return ((string)(this["CapitalStatementHeading"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("No goods or services were provided in exchange for these contributions.")]
        public string IRSNotice
        {
            get { return ((string)(this["IRSNotice"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://maps.example/?q=")]
        public string GoogleMapsPrefix
        {
            get { return ((string)(this["GoogleMapsPrefix"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://eldenia.example/")]
        public string OpenSourceWebsite
        {
            get { return ((string)(this["OpenSourceWebsite"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("support@eldenia.example")]
        public string SupportEmails
        {
            get { return ((string)(this["SupportEmails"])); }
        }

        /// <summary>
        /// The default "50" is converted to an int by the settings system. A value that cannot be
        /// read as an int fails when the setting is loaded.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int MaxEmailSendTo
        {
            // The unboxing cast needs the stored object to be an int exactly, which the declared
            // property type ensures.
            get { return ((int)(this["MaxEmailSendTo"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ChildCheckIn.label")]
        public string ChildCheckInLabel
        {
            get { return ((string)(this["ChildCheckInLabel"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ParentCheckIn.label")]
        public string ParentCheckinLabel
        {
            get { return ((string)(this["ParentCheckinLabel"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Volunteer.label")]
        public string VolunteerLabel
        {
            get { return ((string)(this["VolunteerLabel"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MailingLabel.label")]
        public string StandardMailingLabel
        {
            get { return ((string)(this["StandardMailingLabel"])); }
        }

        /// <summary>
        /// The default "False" is converted to a bool, so the setting reads as false unless the
        /// configuration says otherwise.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RoundRobinSmallGroupRules
        {
            get { return ((bool)(this["RoundRobinSmallGroupRules"])); }
        }

        /// <summary>
        /// The default text is parsed as a DateTime. A configured value in another date form may
        /// parse differently, depending on the culture used.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2099-12-31")]
        public System.DateTime TestingDate
        {
            get { return ((System.DateTime)(this["TestingDate"])); }
        }

        /// <summary>
        /// User-scoped: the setter changes the in-memory value, and only Save writes it out. The
        /// empty default means no user has been stored yet.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastUserId
        {
            get { return ((string)(this["LastUserId"])); }
            // Assigning here marks the value as changed, so the next Save includes it.
            set { this["LastUserId"] = value; }
        }

        /// <summary>
        /// The colour name is turned into a Color by its type converter, so the configured text
        /// must be a name or value that converter accepts.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightYellow")]
        public System.Drawing.Color GridColor
        {
            get { return ((System.Drawing.Color)(this["GridColor"])); }
            set { this["GridColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Lavender")]
        public System.Drawing.Color FormColor
        {
            get { return ((System.Drawing.Color)(this["FormColor"])); }
            set { this["FormColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SelectedSearchStatusIDs
        {
            get { return ((string)(this["SelectedSearchStatusIDs"])); }
            set { this["SelectedSearchStatusIDs"] = value; }
        }

        /// <summary>
        /// Defaults to true; a user who turns it off keeps that choice only after Save.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PromptOnExit
        {
            get { return ((bool)(this["PromptOnExit"])); }
            set { this["PromptOnExit"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowTooltips
        {
            get { return ((bool)(this["ShowTooltips"])); }
            set { this["ShowTooltips"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AcrobatReaderExe
        {
            get { return ((string)(this["AcrobatReaderExe"])); }
            set { this["AcrobatReaderExe"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StatementPrinterName
        {
            get { return ((string)(this["StatementPrinterName"])); }
            set { this["StatementPrinterName"] = value; }
        }

        /// <summary>
        /// Defaults to 0. It is stored as an int, so a caller using it as a list index must check
        /// that it is still in range.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LastEmailGroupIndex
        {
            get { return ((int)(this["LastEmailGroupIndex"])); }
            set { this["LastEmailGroupIndex"] = value; }
        }
    }
}
