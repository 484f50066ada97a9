using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

/// <summary>
///     Downloads one video through yt-dlp, a program on PATH, into AppFolders.TempFolder, and
///     tells the download window how it goes. A failure puts text with "[error]" in the window and
///     ends the job.
/// </summary>
internal sealed class VideoDownloadJob : IDisposable
{
    internal enum JobState
    {
        Idle,
        Busy,
        Done,
        Failed
    }

    private static readonly Regex ProgressLine = new Regex(@"^\[download\]\s+(\d+(?:\.\d+)?)%");

    private readonly string url;
    private readonly DownloadStatusSink sink;
    private string outputPath;

    internal JobState state;

    internal int progressPercent;

    internal VideoDownloadJob(string url, DownloadStatusSink sink)
    {
        this.url = url;
        this.sink = sink;
    }

    /// <summary>
    ///     Learns the title, which goes to the window, and the file the download will write. The job
    ///     is then Busy, ready to start, or Failed.
    /// </summary>
    internal void ResolveVideo(object cookie)
    {
        List<string> lines = new List<string>();
        string template = Path.Combine(AppFolders.TempFolder.Replace('\\', Path.DirectorySeparatorChar), "%(title)s.%(ext)s");
        string errors = this.RunYtDlp("--print title --print filename -o \"" + template + "\"", lines.Add);
        if (errors != null || lines.Count < 2)
        {
            this.Fail(errors);
            return;
        }
        this.sink.infoText = lines[0];
        this.outputPath = lines[1];
        this.state = JobState.Busy;
    }

    /// <summary>
    ///     Downloads on a background thread, with progressPercent from yt-dlp's progress lines.
    /// </summary>
    internal void Start()
    {
        if (this.state != JobState.Busy)
        {
            return;
        }
        new Thread(new ThreadStart(this.Download))
        {
            IsBackground = true
        }.Start();
    }

    internal string GetOutputPath()
    {
        return this.outputPath;
    }

    /// <summary>
    ///     Each yt-dlp run has ended and been released by the time the window disposes the job.
    /// </summary>
    public void Dispose()
    {
    }

    private void Download()
    {
        string errors = this.RunYtDlp("--newline -o \"" + this.outputPath.Replace("%", "%%") + "\"", line =>
        {
            Match match = ProgressLine.Match(line);
            if (match.Success)
            {
                // 100 is kept for the end of the whole job, which the window waits for.
                this.progressPercent = Math.Min(99, (int)double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture));
            }
        });
        if (errors != null)
        {
            this.Fail(errors);
            return;
        }
        this.progressPercent = 100;
        this.sink.UpdateProgress(100, DownloadStatusSink.DownloadStage.Downloaded);
        this.state = JobState.Done;
    }

    /// <summary>
    ///     Runs yt-dlp on the video with these options and hands on each line it prints. Returns
    ///     null when it succeeds, else what it said on failing.
    /// </summary>
    private string RunYtDlp(string options, Action<string> onLine)
    {
        ProcessStartInfo startInfo = new ProcessStartInfo("yt-dlp", "--no-playlist " + options + " -- \"" + this.url + "\"")
        {
            UseShellExecute = false,
            CreateNoWindow = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        };
        StringBuilder errors = new StringBuilder();
        try
        {
            using (Process process = Process.Start(startInfo))
            {
                process.ErrorDataReceived += (sender, e) => errors.AppendLine(e.Data);
                process.BeginErrorReadLine();
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    onLine(line);
                }
                process.WaitForExit();
                return process.ExitCode == 0 ? null : errors.ToString();
            }
        }
        catch (Win32Exception e)
        {
            return e.Message;
        }
    }

    private void Fail(string errors)
    {
        this.sink.infoText = "[error] " + (errors ?? string.Empty).Trim();
        this.state = JobState.Failed;
        // The Downloading stage shows infoText, and text with "[error]" as a failed download.
        this.sink.UpdateProgress(this.progressPercent, DownloadStatusSink.DownloadStage.Downloading);
    }
}
