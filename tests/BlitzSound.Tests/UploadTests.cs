using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using BlitzSound.Properties;
using static RunningProgram;

public class UploadTests : ProgramTest
{
    private static string UploadScreenshot(LocalServer server)
    {
        Settings.Default.UploadUrl = server.Address + "upload.php";
        Settings.Default.SS_Upload = true;
        OnUi(() => Clipboard.SetText("before"));
        Click(App, "fullscreenMenuItem");
        return WaitFor(() => server.Posts.FirstOrDefault());
    }

    [Fact]
    public void UploadedLinkGoesToHistoryAndClipboard()
    {
        string link = "http://127.0.0.1/files/shot.png";
        using (LocalServer server = new LocalServer(request => LocalServer.Text("<upload><success>" + link + "</success><url>" + link + "</url></upload>")))
        {
            int rows = App.historyLog.HistoryTable.Rows.Count;
            string post = Uri.UnescapeDataString(UploadScreenshot(server));
            Assert.Contains("key=" + Convert.ToBase64String(File.ReadAllBytes(AppFolders.NextFreeFilePath())), post);
            Assert.Equal(link, WaitFor(() => OnUi(() => Clipboard.GetText()) == link ? link : null));
            Assert.Equal(link, ((Uploader)Get(App, "uploader")).ShareLink);
            DataRow row = App.historyLog.HistoryTable.Rows[rows];
            Assert.Equal(new object[] { AppFolders.NextFreeFilePath(), link, link }, row.ItemArray.Take(3).ToArray());
            string saved = File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BlitzSound", "Upload History.xml"));
            Assert.Contains(link, saved);
            Assert.Equal(App.historyLog.HistoryTable.Rows.Count, new HistoryStore().HistoryTable.Rows.Count);
        }
    }

    [Fact]
    public void AnswerWithoutTheLinkGivesTheWarningAndCopiesNothing()
    {
        using (LocalServer server = new LocalServer(request => LocalServer.Text("<upload><error>full</error></upload>")))
        {
            int rows = App.historyLog.HistoryTable.Rows.Count;
            UploadScreenshot(server);
            Assert.NotNull(WaitForForm<AlertForm>(f => ((Label)Get(f, "messageLabel")).Text == HelpTextProvider.GetHelpText(HelpTopic.LargeUpload)));
            System.Threading.Thread.Sleep(1500);
            Assert.Equal("before", OnUi(() => Clipboard.GetText()));
            Assert.Equal(rows, App.historyLog.HistoryTable.Rows.Count);
        }
    }

    [Fact]
    public void GalleryShowsBothHistoriesWithRowsOfThisRun()
    {
        OnUi(() => App.historyLog.AddEntry("shot.png", "http://127.0.0.1/files/shot.png", "http://127.0.0.1/files/shot.png"));
        Click(App, "galleryMenuItem");
        LinkGalleryForm gallery = WaitForForm<LinkGalleryForm>(f => f.Visible);
        OnUi(() => App.historyLog.AddRecording("talk.wav", DateTime.Now, Stopwatch.StartNew()));
        DataGridView[] grids = OnUi(() => gallery.Controls[0].Controls.Cast<Control>().Select(page => (DataGridView)page.Controls[0]).ToArray());
        Assert.Equal(App.historyLog.HistoryTable.Rows.Count, OnUi(() => grids[0].Rows.Count));
        Assert.Equal(App.historyLog.RecordingTable.Rows.Count, OnUi(() => grids[1].Rows.Count));
        Assert.Equal("talk.wav", OnUi(() => grids[1].Rows[grids[1].Rows.Count - 1].Cells[0].Value));
        OnUi(() => gallery.Close());
    }
}
