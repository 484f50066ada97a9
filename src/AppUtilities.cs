using System.Windows.Forms;
using BlitzSound.Properties;
using Microsoft.Win32;

internal static class AppUtilities
{
    private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

    /// <summary>
    ///     The modifier combinations of the hotkey bindings, in the order their combo boxes list them.
    /// </summary>
    private static readonly Keys[] HotKeys = { Keys.Control, Keys.Shift, Keys.Alt, Keys.Control | Keys.Shift, Keys.Control | Keys.Alt };

    /// <summary>
    ///     Writes the program's entry under the current user's Run key when Int_RunAtStartup is on,
    ///     and removes it when it is off.
    /// </summary>
    internal static void SyncStartupRegistry(object cookie)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
        {
            if (Settings.Default.Int_RunAtStartup)
            {
                key.SetValue("BlitzSound", Application.ExecutablePath);
            }
            else
            {
                key.DeleteValue("BlitzSound", false);
            }
        }
    }

    internal static Keys GetHotKey(int binding)
    {
        return HotKeys[binding];
    }

    /// <summary>
    ///     Checks for an update and tells the result as a tray balloon. At start (manual false) it
    ///     does nothing unless Int_AutoUpdate is on.
    /// </summary>
    internal static void NotifyUpdateStatus(bool manual, AppFlags form)
    {
        if (!manual && !Settings.Default.Int_AutoUpdate)
        {
            return;
        }
        string result;
        ToolTipIcon icon = ToolTipIcon.Info;
        using (ToolRunner runner = new ToolRunner())
        {
            if (!runner.CanReachServer())
            {
                result = lang.f.Update_Unreachable;
                icon = ToolTipIcon.Warning;
            }
            else if (runner.RunSucceeded())
            {
                runner.RunTool();
                result = lang.f.Update_Installed;
            }
            else
            {
                result = lang.f.Update_Current;
            }
        }
        form.ShowTrayBalloon(5000, lang.f.Menu_UpdatesCheck, result, icon);
    }
}
