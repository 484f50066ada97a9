/*
 * Makes sure an ffmpeg executable is on disk, then runs it once to convert a downloaded file,
 * reporting each stage to a DownloadStatusSink. The constructor does all the work. EnsureFfmpeg
 * reuses the path saved in Settings or downloads the executable asynchronously. The constructor
 * then polls the shared ffmpegReady flag until it is set, and only after that does _CONVERT_FILE
 * start the external process.
 */
using System;
using System.Net;
using System.IO;
using System.Diagnostics;
using BlitzSound.Extensions.Youtube;
using BlitzSound.Libs;
using static DownloadStatusSink;

   sealed class FfmpegInstaller
    {
        /// <summary>
        /// Set only by EnsureFfmpeg once the saved path points to an existing file. The constructor
        /// spins on it, and the progress handler stops reporting once it is true.
        /// </summary>
        bool ffmpegReady;
        DownloadStatusSink statusSink { get; }
        string ffmpegPath = string.Empty;
        string fileName { get; }

        internal FfmpegInstaller(string path, DownloadStatusSink sink)
        {
            fileName = path;
            statusSink = sink;
            EnsureFfmpeg();
            // Blocks the constructing thread with no timeout, checking every 50 ms, until the
            // cached path or the download completion handler sets ffmpegReady.
            while (!ffmpegReady)
            {
                System.Threading.Thread.Sleep(50);
            }
            _CONVERT_FILE(fileName);
        }
        void _CONVERT_FILE(string name )
        {
            statusSink.UpdateProgress(0, DownloadStage.Converting);
            // Every occurrence of the decoded suffix is removed, giving the base name from which
            // both the input and output paths are built.
            name = name.Replace(ResourceText.DecodeString(-2037559141), string.Empty);

            // Clears a leftover output so ffmpeg writes a fresh file under that name.
            if (File.Exists(name + ResourceText.DecodeString(-2037559060)))
            {
                File.Delete(name + ResourceText.DecodeString(-2037559060));
            }
            Process pr = new Process();

            pr.StartInfo.Arguments = string.Format(ResourceText.DecodeString(-2037559071), name, name);
            pr.StartInfo.UseShellExecute = true;
            pr.StartInfo.FileName = ffmpegPath;
            pr.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            pr.Start();
            // Waits so that the input is deleted and outputPath is published only after ffmpeg
            // exits.
            pr.WaitForExit();

            if (File.Exists(name + ResourceText.DecodeString(-2037559141)))
            {
                File.Delete(name + ResourceText.DecodeString(-2037559141));
            }
            statusSink.outputPath = name + ResourceText.DecodeString(-2037559060);
            statusSink.UpdateProgress(0, DownloadStage.DoneConvert);
            return;
        }

        internal void EnsureFfmpeg()
        {
            // An empty setting starts a download. Its completion handler saves the path and calls
            // this method again, which then takes the File.Exists branch below.
            if (Settings.Default.ffmpeg_path == string.Empty)
            {
              
                using (WebClient dl = new WebClient())
                {
                    ffmpegPath = Path.GetTempFileName();
                    dl.DownloadFileAsync(new Uri(ResourceText.DecodeString(-2037559100)), ffmpegPath);
                    dl.DownloadProgressChanged += (sender, e) =>
                    {
                        if (ffmpegReady == false)
                        {
                            statusSink.UpdateProgress(Convert.ToInt32(e.ProgressPercentage), DownloadStage.FFMPEGDownload);
                        }
                    };
                    dl.DownloadFileCompleted += (sender, e) =>
                    {
                        Console.WriteLine(ResourceText.DecodeString(-2037558421));
                        if (File.Exists(ffmpegPath))
                        {
                            Console.WriteLine(ResourceText.DecodeString(-2037558414));
                            // The temp file gets the decoded suffix appended, and ffmpegPath
                            // follows it so the saved setting names the renamed file.
                            File.Move(ffmpegPath, ffmpegPath + ResourceText.DecodeString(-2037558464));
                           
                            ffmpegPath += ResourceText.DecodeString(-2037558464);
                        }

                        Settings.Default.ffmpeg_path = ffmpegPath;
                        Settings.Default.Save();
                        EnsureFfmpeg();
                    };
                }
                // Returns with ffmpegReady still false, because readiness comes from the recursive
                // call in the completion handler.
                return;
            }
            if (File.Exists(Settings.Default.ffmpeg_path))
            {
                ffmpegPath = Settings.Default.ffmpeg_path;
                ffmpegReady = true;
                return;
            }
            // The saved path no longer exists, so the setting is cleared and the recursive call
            // falls into the download branch.
            try { File.Delete(Settings.Default.ffmpeg_path); } catch { }
            Settings.Default.ffmpeg_path = string.Empty;
            Settings.Default.Save();
            EnsureFfmpeg();
        }
    }
