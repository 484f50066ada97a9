using BlitzSound.Properties;

/// <summary>
///     The longer texts of the notices.
/// </summary>
internal enum HelpTopic
{
    Title,
    Message,
    SS_UploadTitle,
    SS_UploadMessage,
    SS_PreUploadMessage,
    Record_Saved,
    Clipboard_ImgurMessage,
    Clipboard_CopyMessage,
    LargeUpload
}

internal static class HelpTextProvider
{
    // One text a topic, in the order of HelpTopic.
    private static readonly string[] Czech =
    {
        "BlitzSound běží",
        "Snímky a nahrávání zvuku spustíte z ikony v oznamovací oblasti nebo klávesovými zkratkami.",
        "Snímek obrazovky",
        "Snímek se nahrává na server.",
        "Snímek byl uložen.",
        "Nahrávka byla uložena:",
        "Soubor se nahrává na server.",
        "Odkaz na nahraný soubor je ve schránce.",
        "Nahrání se nezdařilo, soubor zůstává v tomto počítači."
    };

    private static readonly string[] English =
    {
        "BlitzSound is running",
        "Take screenshots and record audio from the tray icon or with the hotkeys.",
        "Screenshot",
        "The screenshot is being uploaded.",
        "The screenshot has been saved.",
        "The recording has been saved:",
        "The file is being uploaded to the server.",
        "The link to the uploaded file is on the clipboard.",
        "The upload failed; the file stays on this computer."
    };

    /// <summary>
    ///     The topic's text in the language that the Language setting chooses: 0 Czech, 1 English.
    /// </summary>
    internal static string GetHelpText(HelpTopic topic)
    {
        return (Settings.Default.Language == 0 ? Czech : English)[(int)topic];
    }
}
