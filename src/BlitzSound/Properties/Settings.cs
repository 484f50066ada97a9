using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BlitzSound.Properties
{
    [CompilerGenerated]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings) Synchronized(new Settings());
        public static Settings Default => defaultInstance;

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SavePath
        {
            get { return (string) this["SavePath"]; }
            set { this["SavePath"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool PendingRestart
        {
            get { return (bool) this["PendingRestart"]; }
            set { this["PendingRestart"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int Language
        {
            get { return (int) this["Language"]; }
            set { this["Language"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int Bind_Screenshot
        {
            get { return (int) this["Bind_Screenshot"]; }
            set { this["Bind_Screenshot"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("3")]
        public int Bind_ScreenshotSelected
        {
            get { return (int) this["Bind_ScreenshotSelected"]; }
            set { this["Bind_ScreenshotSelected"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int Bind_RecordAudio
        {
            get { return (int) this["Bind_RecordAudio"]; }
            set { this["Bind_RecordAudio"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool SS_Upload
        {
            get { return (bool) this["SS_Upload"]; }
            set { this["SS_Upload"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool SS_CopyLink
        {
            get { return (bool) this["SS_CopyLink"]; }
            set { this["SS_CopyLink"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SS_CopyLinkOpen
        {
            get { return (bool) this["SS_CopyLinkOpen"]; }
            set { this["SS_CopyLinkOpen"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool SS_SaveHistory
        {
            get { return (bool) this["SS_SaveHistory"]; }
            set { this["SS_SaveHistory"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool Int_RunAtStartup
        {
            get { return (bool) this["Int_RunAtStartup"]; }
            set { this["Int_RunAtStartup"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Int_AutoUpdate
        {
            get { return (bool) this["Int_AutoUpdate"]; }
            set { this["Int_AutoUpdate"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool YT_AutoDownload
        {
            get { return (bool) this["YT_AutoDownload"]; }
            set { this["YT_AutoDownload"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string YT_ffmpeg_path
        {
            get { return (string) this["YT_ffmpeg_path"]; }
            set { this["YT_ffmpeg_path"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool YT_AutoConvertToMp3
        {
            get { return (bool) this["YT_AutoConvertToMp3"]; }
            set { this["YT_AutoConvertToMp3"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("http://pomf.cat/upload.php")]
        public string UploadUrl
        {
            get { return (string) this["UploadUrl"]; }
            set { this["UploadUrl"] = value; }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("2")]
        public int AlertLocation
        {
            get { return (int) this["AlertLocation"]; }
            set { this["AlertLocation"] = value; }
        }
    }
}
