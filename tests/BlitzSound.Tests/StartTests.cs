using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using sBlitzCore.Core;
using Xunit;
using BlitzSound.Properties;
using static RunningProgram;

public class StartTests : ProgramTest
{
    [Fact]
    public void StartBuildsTheTrayProgramAndShowsTheStartNotice()
    {
        Assert.True(WaitFor(() => Splash.IsDisposed));
        Assert.Equal(7, (int)Get(Splash, "op_index"));
        Assert.True(Directory.Exists(AppFolders.TempFolder) && Directory.Exists(AppFolders.ProfilesFolder) && Directory.Exists(AppFolders.LogsFolder));
        Assert.NotNull(App.historyLog);
        HotkeyManager hotkeys = (HotkeyManager)Get(App, "hotkeyManager");
        Assert.Equal(new[] { 787, 788, 789 }, hotkeys.Registered.Keys);
        Assert.Equal(new[] { Keys.Shift, Keys.Control, Keys.Control | Keys.Shift }, hotkeys.Registered.Values.Select(v => v.Value).ToArray());
        Assert.Equal(8, OnUi(() => ((ContextMenuStrip)Get(App, "trayMenu")).Items.Count));
        using (RegistryKey run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
        {
            Assert.Equal(Application.ExecutablePath, WaitFor(() => run.GetValue("BlitzSound")));
        }

        // AlertLocation 2: the bottom right corner of the working area.
        System.Drawing.Rectangle area = Screen.AllScreens[0].WorkingArea;
        Assert.Equal(new System.Drawing.Point(area.Right - StartNotice.Width, area.Bottom - StartNotice.Height), OnUi(() => StartNotice.Location));
        Assert.Equal(HelpTextProvider.GetHelpText(HelpTopic.Title), OnUi(() => ((Label)Get(StartNotice, "titleLabel")).Text));
        Assert.True(WaitFor(() => StartNotice.IsDisposed, 8000));
    }

    [Fact]
    public void NoticeSitsInTheCornerThatAlertLocationNames()
    {
        System.Drawing.Rectangle area = Screen.AllScreens[0].WorkingArea;
        try
        {
            foreach (int location in new[] { 0, 3 })
            {
                Settings.Default.AlertLocation = location;
                OnUi(() => App.ShowNotice(60000, "corner", location.ToString(), MessageKind.INFO, false));
                AlertForm notice = WaitForForm<AlertForm>(f => ((Label)Get(f, "messageLabel")).Text == location.ToString());
                System.Drawing.Point at = OnUi(() => notice.Location);
                Assert.Equal(location == 0 ? area.Right - notice.Width : area.Left, at.X);
                if (location == 3)
                {
                    Assert.Equal(area.Bottom - notice.Height, at.Y);
                }
                OnUi(() => notice.Close());
            }
        }
        finally
        {
            Settings.Default.AlertLocation = 2;
        }
    }

    [Fact]
    public void RunKeyEntryFollowsTheSetting()
    {
        try
        {
            Settings.Default.Int_RunAtStartup = false;
            AppUtilities.SyncStartupRegistry(null);
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                Assert.Null(run.GetValue("BlitzSound"));
            }
        }
        finally
        {
            Settings.Default.Int_RunAtStartup = true;
            AppUtilities.SyncStartupRegistry(null);
        }
    }
}
