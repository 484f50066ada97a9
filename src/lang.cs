using BlitzSound.Properties;

/// <summary>
///     The texts of the tray menu and the notices, in the language that the Language setting
///     chooses: 0 Czech, 1 English.
/// </summary>
internal sealed class lang
{
    internal static lang f => Settings.Default.Language == 0 ? Czech : English;

    internal string Title, Settings_BalloonText, Menu_ScreenshotFolder, Screenshot_Fullscreen, Screenshot_FullscreenEasyPeasy,
        Screenshot_Selected, Menu_SettingsReset, Menu_UpdatesCheck, Menu_Settings, Menu_Exit, RecordStart_Title,
        RecordStart_Message, RecordProgress_Title, RecordProgress_Message, RecordStop_Title, Clipboard_ImgurTitle,
        Clipboard_Title, Update_Unreachable, Update_Installed, Update_Current;

    private static readonly lang Czech = new lang
    {
        Title = "BlitzSound",
        Settings_BalloonText = "BlitzSound",
        Menu_ScreenshotFolder = "Otevřít složku se snímky",
        Screenshot_Fullscreen = "Snímek celé obrazovky",
        Screenshot_FullscreenEasyPeasy = "Snímek vybrané oblasti",
        Screenshot_Selected = "Spustit nebo zastavit nahrávání zvuku",
        Menu_SettingsReset = "Nastavení",
        Menu_UpdatesCheck = "Zkontrolovat aktualizace",
        Menu_Settings = "Galerie odkazů",
        Menu_Exit = "Ukončit",
        RecordStart_Title = "Nahrávání spuštěno",
        RecordStart_Message = "Nahrává se zvuk z mikrofonu.",
        RecordProgress_Title = "Nahrávání",
        RecordProgress_Message = "Doba nahrávání: ",
        RecordStop_Title = "Nahrávání zastaveno",
        Clipboard_ImgurTitle = "Nahrávání na server",
        Clipboard_Title = "Odkaz zkopírován",
        Update_Unreachable = "Server s aktualizacemi není dostupný.",
        Update_Installed = "Aktualizace byla stažena a nainstalována.",
        Update_Current = "BlitzSound je aktuální."
    };

    private static readonly lang English = new lang
    {
        Title = "BlitzSound",
        Settings_BalloonText = "BlitzSound",
        Menu_ScreenshotFolder = "Open the screenshot folder",
        Screenshot_Fullscreen = "Screenshot of the full screen",
        Screenshot_FullscreenEasyPeasy = "Screenshot of an area",
        Screenshot_Selected = "Start or stop audio recording",
        Menu_SettingsReset = "Settings",
        Menu_UpdatesCheck = "Check for updates",
        Menu_Settings = "Link gallery",
        Menu_Exit = "Exit",
        RecordStart_Title = "Recording started",
        RecordStart_Message = "Recording audio from the microphone.",
        RecordProgress_Title = "Recording",
        RecordProgress_Message = "Recording time: ",
        RecordStop_Title = "Recording stopped",
        Clipboard_ImgurTitle = "Uploading",
        Clipboard_Title = "Link copied",
        Update_Unreachable = "The update server cannot be reached.",
        Update_Installed = "An update has been downloaded and installed.",
        Update_Current = "BlitzSound is up to date."
    };
}
