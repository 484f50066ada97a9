using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using BlitzSound.Libs;
using BlitzSound.Properties;
using static RunningProgram;

public class TrayTests : ProgramTest
{
    private static string TextOf(Form form, string label)
    {
        return OnUi(() => ((Label)Get(form, label)).Text);
    }

    [Fact]
    public void LanguageChoosesCzechOrEnglishTexts()
    {
        try
        {
            Settings.Default.Language = 0;
            AppFlags czech = OnUi(() => new AppFlags());
            Assert.Equal("Ukončit", OnUi(() => ((ToolStripItem)Get(czech, "exitMenuItem")).Text));
            Assert.Equal("Galerie odkazů", OnUi(() => ((ToolStripItem)Get(czech, "galleryMenuItem")).Text));
            Assert.Equal("BlitzSound běží", HelpTextProvider.GetHelpText(HelpTopic.Title));
            OnUi(() => czech.Dispose());
        }
        finally
        {
            Settings.Default.Language = 1;
        }
        Assert.Equal("Exit", OnUi(() => ((ToolStripItem)Get(App, "exitMenuItem")).Text));
        Assert.Equal("BlitzSound is running", HelpTextProvider.GetHelpText(HelpTopic.Title));
    }

    [Fact]
    public void UpdateCheckTellsItsResultAsATrayBalloon()
    {
        Click(App, "updateMenuItem");
        Assert.NotNull(WaitForForm<Form>(f => f.GetType().Name == "BalloonWindow" && f.Text == lang.f.Update_Unreachable));
        // At start with Int_AutoUpdate off, it returns before it asks or tells anything.
        Settings.Default.Int_AutoUpdate = false;
        AppUtilities.NotifyUpdateStatus(false, null);
    }

    [Fact]
    public void RecordingCountsTheTimeAndSavesAWavFileIntoTheHistory()
    {
        int rows = App.historyLog.RecordingTable.Rows.Count;
        Click(App, "recordMenuItem");
        AlertForm alert = (AlertForm)WaitFor(() => Get(App, "recordingAlert"));
        Assert.Equal(lang.f.RecordStart_Title, TextOf(alert, "titleLabel"));
        WaitFor(() => TextOf(alert, "messageLabel") == lang.f.RecordProgress_Message + "00:00:02");
        Click(App, "recordMenuItem");

        string file = (string)Get(Get(App, "audio"), "recordFile");
        Assert.Equal(lang.f.RecordStop_Title, TextOf(alert, "titleLabel"));
        Assert.Equal(rows + 1, App.historyLog.RecordingTable.Rows.Count);
        Assert.Equal(file, App.historyLog.RecordingTable.Rows[rows][0]);
        byte[] wav = File.ReadAllBytes(file);
        Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(wav, 0, 4));
        Assert.InRange(BitConverter.ToInt32(wav, 40), 2 * 16000, 4 * 16000);
        Assert.Equal(44 + BitConverter.ToInt32(wav, 40), wav.Length);
    }

    [Fact]
    public void ExceptionOnTheUiThreadIsLoggedAndReported()
    {
        string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "-2037551821.-2037551842");
        // Mono opens only executable files through the shell: a script in the log's place records
        // that the handler opened it, and the report is appended after its exit.
        File.WriteAllText(log, "#!/bin/sh\necho \"$0\" >> '" + ShellLog + "'\nexit 0\n");
        System.Diagnostics.Process.Start("chmod", "+x '" + log + "'").WaitForExit();
        // A message whose handling throws, posted to the program's message loop.
        IntPtr handle = OnUi(() => new FaultyControl().Handle);
        Type xplatUI = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
        object message = Enum.ToObject(typeof(Form).Assembly.GetType("System.Windows.Forms.Msg"), FaultyControl.Message);
        xplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), message.GetType(), typeof(IntPtr), typeof(IntPtr) }, null)
            .Invoke(null, new[] { handle, message, IntPtr.Zero, IntPtr.Zero });
        Assert.Contains("-2037551853", Answer(DialogResult.OK));
        WaitFor(() => Opened().Contains(log));
        string text = File.ReadAllText(log);
        Assert.Contains("crash test", text);
        Assert.Contains(Functions.FormatVersion(typeof(AppFlags).Assembly), text);
    }
}

internal sealed class FaultyControl : Control
{
    internal const int Message = 0x0400 + 77;

    protected override void WndProc(ref Message m)
    {
        if (m.Msg == Message)
        {
            throw new InvalidOperationException("crash test");
        }
        base.WndProc(ref m);
    }
}

public class ExitTests : ProgramTest
{
    [Fact]
    public void ExitItemEndsTheProgram()
    {
        Click(RunningProgram.App, "exitMenuItem");
        Assert.True(UiThread.Join(10000));
        Assert.True(App.IsDisposed);
    }
}
