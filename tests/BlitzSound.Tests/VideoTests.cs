using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using BlitzSound.Properties;
using static RunningProgram;

public class VideoTests : ProgramTest
{
    private static readonly byte[] Video = Enumerable.Range(0, 300000).Select(i => (byte)(i * 7)).ToArray();

    private static LocalServer VideoServer()
    {
        return new LocalServer(request => request.Url.AbsolutePath == "/youtube.com/watch"
            ? Tuple.Create(200, "video/mp4", Video)
            : Tuple.Create(404, "text/plain", new byte[0]));
    }

    /// <summary>
    ///     Copies the link, as a user would, and waits for the download window that it opens.
    /// </summary>
    private static DownloadStatusSink CopyLink(string link, bool convert)
    {
        Settings.Default.YT_AutoDownload = true;
        Settings.Default.YT_AutoConvertToMp3 = convert;
        DownloadStatusSink[] earlier = OnUi(() => Application.OpenForms.OfType<DownloadStatusSink>().ToArray());
        OnUi(() => Clipboard.SetText(link));
        DownloadStatusSink sink = WaitForForm<DownloadStatusSink>(f => f.Visible && !earlier.Contains(f));
        Settings.Default.YT_AutoDownload = false;
        return sink;
    }

    private static string Title(DownloadStatusSink sink)
    {
        return OnUi(() => ((Label)Get(sink, "titleLabel")).Text);
    }

    private static Button Button(DownloadStatusSink sink, string name)
    {
        return (Button)Get(sink, name);
    }

    [Fact]
    public void DownloadWritesTheVideoAndOffersToPlayIt()
    {
        using (LocalServer server = VideoServer())
        {
            DownloadStatusSink sink = CopyLink(server.Address + "youtube.com/watch?v=abc123", false);
            OnUi(() => Button(sink, "startButton").PerformClick());
            Assert.Equal("watch", WaitFor(() => (string)Get(sink, "infoText") == "watch" ? "watch" : null));
            WaitFor(() => Button(sink, "startButton").Visible && Button(sink, "startButton").Text == "Play Now");
            Assert.Equal("Download Completed", Title(sink));
            Assert.Equal("Close", OnUi(() => Button(sink, "ignoreButton").Text));
            string output = WaitFor(() => ((string)Get(sink, "outputPath")).Length > 0 ? (string)Get(sink, "outputPath") : null);
            Assert.StartsWith(AppFolders.TempFolder.Replace('\\', '/'), output);
            Assert.Equal(Video, File.ReadAllBytes(output));
            OnUi(() => Button(sink, "ignoreButton").PerformClick());
            Assert.True(WaitFor(() => sink.IsDisposed));
        }
    }

    [Fact]
    public void CopyUrlCopiesTheVideoLinkWithoutTheTimeMark()
    {
        DownloadStatusSink sink = CopyLink("https://www.youtube.com/watch?v=abc123#t=30", true);
        OnUi(() => Button(sink, "ignoreButton").PerformClick());
        WaitFor(() => Clipboard.GetText() == "http://www.youtube.com/watch?v=abc123");
        Assert.True(WaitFor(() => sink.IsDisposed));
    }

    [Fact]
    public void LinkThatCannotBeFetchedEndsInTheFailedDownloadText()
    {
        using (LocalServer server = VideoServer())
        {
            DownloadStatusSink sink = CopyLink(server.Address + "missing/youtube.com/watch?v=abc123", false);
            OnUi(() => Button(sink, "startButton").PerformClick());
            WaitFor(() => Title(sink) == "Video Download Failed!");
            Assert.Contains("[error]", OnUi(() => ((TextBox)Get(sink, "fileTextBox")).Text));
            Assert.False(App.IsDisposed);
            OnUi(() => sink.Close());
        }
    }

    [Fact]
    public void ConversionHandsTheFileToFfmpegAndShowsItsStages()
    {
        BlitzSound.Extensions.Youtube.Settings.Default.ffmpeg_path = "/usr/bin/ffmpeg";
        using (LocalServer server = VideoServer())
        {
            DownloadStatusSink sink = CopyLink(server.Address + "youtube.com/watch?v=abc123", true);
            System.Collections.Generic.List<string> titles = new System.Collections.Generic.List<string>();
            OnUi(() =>
            {
                Label title = (Label)Get(sink, "titleLabel");
                title.TextChanged += (sender, e) => titles.Add(title.Text);
                Button(sink, "startButton").PerformClick();
            });
            WaitFor(() => Title(sink) == "Download Complete", 30000);
            Assert.Equal(new[] { "Downloading Video", "Converting to MP3", "Download Complete" }, OnUi(() => titles.Distinct().Where(t => !t.StartsWith("Getting")).ToArray()));
            Assert.Equal("Play Now", OnUi(() => Button(sink, "startButton").Text));
            Assert.EndsWith("watch.unknown_video-2037559060", (string)Get(sink, "outputPath"));
            OnUi(() => sink.Close());
        }
    }
}
