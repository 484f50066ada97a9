namespace BlitzSound.Extensions.Settings
{
    /// <summary>
    ///     Settings for screen snapshot
    /// </summary>
    /// <seealso cref="System.Configuration.ApplicationSettingsBase" />
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")
    ]
    internal sealed class Snapshot : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so property reads and writes through Default are locked
        /// against concurrent threads.
        /// </summary>
        private static Snapshot defaultInstance =
            (Snapshot) global::System.Configuration.ApplicationSettingsBase.Synchronized(new Snapshot());

        /// <summary>
        ///     Gets the default.
        /// </summary>
        /// <value>
        ///     The default.
        /// </value>
        public static Snapshot Default => defaultInstance;

        /// <summary>
        ///     Gets or sets a value indicating whether [show dimensions].
        /// </summary>
        /// <value>
        ///     <c>true</c> if [show dimensions]; otherwise, <c>false</c>.
        /// </value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowDimensions
        {
            // Values come from the settings store by key; the key must match the property name,
            // and the default of True applies until the user saves another value.
            get { return ((bool) (this["ShowDimensions"])); }
            set { this["ShowDimensions"] = value; }
        }

        /// <summary>
        ///     Gets or sets the selection style.
        /// </summary>
        /// <value>
        ///     The selection style.
        /// </value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DashDot")]
        public global::System.Drawing.Drawing2D.DashStyle SelectionStyle
        {
            // The stored text is read back as a DashStyle, so the default "DashDot" must name a
            // member of that enum.
            get { return ((global::System.Drawing.Drawing2D.DashStyle) (this["SelectionStyle"])); }
            set { this["SelectionStyle"] = value; }
        }

        /// <summary>
        ///     Gets or sets the color of the selection.
        /// </summary>
        /// <value>
        ///     The color of the selection.
        /// </value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color SelectionColor
        {
            // The default "Red" is turned into a Color through its type converter, so it must be a
            // name that converter accepts.
            get { return ((global::System.Drawing.Color) (this["SelectionColor"])); }
            set { this["SelectionColor"] = value; }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether this <see cref="Snapshot" /> is paranoia.
        /// </summary>
        /// <value>
        ///     <c>true</c> if paranoia; otherwise, <c>false</c>.
        /// </value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Paranoia
        {
            // A user-scoped setting starting as False; it persists per user only after Save is
            // called on the settings instance.
            get { return ((bool) (this["Paranoia"])); }
            set { this["Paranoia"] = value; }
        }
    }
}
