namespace BlitzSound.Extensions.Youtube
{
    /// <summary>
    ///     Settings for YouTube
    /// </summary>
    /// <seealso cref="System.Configuration.ApplicationSettingsBase" />
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")
    ]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance wrapped by Synchronized, so all access through Default goes through
        /// the same locked settings.
        /// </summary>
        private static Settings defaultInstance =
            (Settings) global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

        /// <summary>
        ///     Gets the default.
        /// </summary>
        /// <value>
        ///     The default.
        /// </value>
        public static Settings Default => defaultInstance;

        /// <summary>
        ///     Gets or sets the ffmpeg path.
        /// </summary>
        /// <value>
        ///     The ffmpeg path.
        /// </value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ffmpeg_path
        {
            // Empty by default, so callers get an empty string, not null, until a path is stored.
            get { return ((string) (this["ffmpeg_path"])); }
            set { this["ffmpeg_path"] = value; }
        }
    }
}
