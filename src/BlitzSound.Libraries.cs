using System;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;
using System.Xml;
using System.Collections.Specialized;
using System.Threading;

sealed class ToolRunner : IDisposable
{
    /// <summary>
    /// Static field, so every ToolRunner shares one path; the constructor resets it and Dispose
    /// clears it for all instances.
    /// </summary>
    static string aria2c_path;
    internal ToolRunner()
    {
        aria2c_path = Path.Combine(Application.StartupPath, "aria2c.exe");
    }
    /// <summary>
    /// True only when aria2c.exe exists, starts, and exits with code 0; a missing tool gives false
    /// without starting anything.
    /// </summary>
    internal bool RunSucceeded()
    {
        bool tbool = false;
        if (ToolExists()) {
            var psi = new ProcessStartInfo();
            psi.FileName = aria2c_path;
            psi.Arguments = ResourceText.DecodeString(-2037553588);
            using (Process p = new Process())
            {
                p.StartInfo = psi;
                p.Start();
                // Blocks the calling thread until the tool exits, with no timeout.
                p.WaitForExit();
                if (p.ExitCode == 0)
                    tbool = true;
                else tbool = false;
            }
        }
        return tbool;
    }
    /// <summary>
    /// Same launch as RunSucceeded with different arguments; the exit code is ignored.
    /// </summary>
    internal void RunTool()
    {
        if (ToolExists())
        {
            var psi = new ProcessStartInfo();
            psi.FileName = aria2c_path;
            psi.Arguments = ResourceText.DecodeString(-2037553569);
            using (Process p = new Process())
            {
                p.StartInfo = psi;
                p.Start();
                p.WaitForExit();
            }
        }
    }
    internal bool ToolExists()
    {
        return (File.Exists(aria2c_path) ? true : false);
    }
    /// <summary>
    /// Any exception from the request, including a non-success HTTP status, counts as unreachable.
    /// </summary>
    internal bool CanReachServer()
    {
        bool tbool = false;
        using (WebClient wc = new WebClient())
        {
            try
            {
                wc.DownloadString(ResourceText.DecodeString(-2037553489));
                tbool = true;
            }
            catch
            {
                tbool = false;
            }
        }
        return tbool;
    }
    public void Dispose()
    {
        // Clearing the static path affects every other ToolRunner until a new one is constructed.
        aria2c_path = null;
        GC.SuppressFinalize(this);
    }
}
static class AppFolders
{
    internal static string AppDataFolder = $"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\BlitzSound";
    internal static string ProfilesFolder = $"{AppDataFolder}\\history";
    internal static string LogsFolder = $"{AppDataFolder}\\debug";
    internal static string TempFolder = $"{AppDataFolder}\\temp";
    internal static void OnStartup(object cookie)
    {
        CreateFolders();
    }
    internal static void CreateFolders()
    {
        if (!Directory.Exists(AppDataFolder))
        {
            Directory.CreateDirectory(AppDataFolder);
        }
        if (!Directory.Exists(ProfilesFolder))
        {
            Directory.CreateDirectory(ProfilesFolder);
        }
        if (!Directory.Exists(LogsFolder))
        {
            Directory.CreateDirectory(LogsFolder);
        }
        if (!Directory.Exists(TempFolder))
        {
            Directory.CreateDirectory(TempFolder);
        }
    }
    /// <summary>
    /// Returns the first path in the probe sequence that does not exist, for indices 0 to 1500.
    /// Setting i to 1500 makes the loop's increment end it right after a free path is found; if all
    /// 1501 exist, the path for 1500 is returned anyway.
    /// </summary>
    internal static string NextFreeFilePath()
    {
        string filePath = null;
        for (int i = 0; i <= 1500; i++)
        {
            filePath = string.Format(ResourceText.DecodeString(-2037554796), ProfilesFolder, ResourceText.DecodeString(-2037554717), i.ToString());
            if (!File.Exists(filePath))
            {
                if (i < 1500)
                {
                    i = 1500;
                }
            }
        }
        return filePath;
    }
    /// <summary>
    /// LogsFolder has no trailing separator, so the file name is joined onto the folder name rather
    /// than placed inside it. Fields are not zero-padded, e.g. 5 March 2024 09:07:03 gives
    /// "Logs_5-3-2024-9-7-3.txt".
    /// </summary>
    internal static string BuildLogEntry()
    {
        return string.Format(LogsFolder + "Logs_{0}-{1}-{2}-{3}-{4}-{5}.txt", DateTime.Now.Day.ToString(), DateTime.Now.Month.ToString(), DateTime.Now.Year.ToString(), DateTime.Now.TimeOfDay.Hours.ToString(), DateTime.Now.TimeOfDay.Minutes.ToString(), DateTime.Now.TimeOfDay.Seconds.ToString());
    }
}
sealed class Uploader
{
    string FilePath;
    string fileName;
    AppFlags BF;
    internal string ShareLink;
    public Uploader(AppFlags f, string file, string name)
    {
        FilePath = file;
        fileName = name;
        BF = f;
        // Set before the upload and cleared only on success; a failed upload leaves it set.
        Program.SetUpdateChecked(true);
        // The upload runs on a background thread, so ShareLink is still null when the constructor
        // returns.
        StartUpload();
    }
    internal void StartUpload()
    {
        Thread threadWorker;
        Thread thread = new Thread(DoJob);
        thread.Name = "UploadCallback";
        thread.IsBackground = true;
        threadWorker = thread;
        threadWorker.Start();
    }
    /// <summary>
    /// A missing "success" or "url" element makes Item(0) null, which throws and is reported as a
    /// failure through the catch.
    /// </summary>
    private void DoJob(object cookie)
    {
        try
        {
            using (var wb = new WebClient())
            {
                var data = new NameValueCollection();
                data.Add("file[name]", "@" + "audiofile.mp3");
                data.Add("key", Convert.ToBase64String(File.ReadAllBytes(FilePath)));
                var response = wb.UploadValues(BlitzSound.Properties.Settings.Default.UploadUrl, data);
                var responseInString = System.Text.Encoding.UTF8.GetString(response, 0, response.Length);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(responseInString);
                XmlNodeList Success = doc.GetElementsByTagName("success");
                string SuccessString = Success.Item(0).InnerText;
                Success = doc.GetElementsByTagName("url");
                string DownloadLink = Success.Item(0).InnerText;
                Success = default(XmlNodeList);
                doc = null;
                response = null;
                responseInString = null;
                doJob_Completed(true, SuccessString, DownloadLink);
            }
        }
        catch (Exception)
        {
            // Runs on the worker thread, so the failure dialog is requested from off the UI
            // thread.
            doJob_Completed(false, string.Empty, string.Empty);
        }
    }
    private void doJob_Completed(bool isSuccess, string SuccessString, string DownloadLink)
    {
        if (isSuccess)
        {
            if (isSuccess == true)
            {
                // ShareLink receives the text of the "success" element; the "url" element's text
                // goes to history as the download link.
                ShareLink = SuccessString;
                Program.SetUpdateChecked(false);
                BF.pendingLinkCopy = true;
                if (BlitzSound.Properties.Settings.Default.SS_SaveHistory)
                {
                    BF.historyLog.AddEntry(FilePath, ShareLink, DownloadLink);
                }
            }
        }
        else
        {
            bool cf = false;
            bool st = isSuccess;
            if (!st)
            {
                cf = false;
                BF.UploadSuccess = false;
                BF.pendingLinkCopy = false;
                BF.ShowNotice(2500, "Passed Upload Failed, put it through Direct DL?", HelpTextProvider.GetHelpText(HelpTopic.LargeUpload), MessageKind.WARNING, cf);
            }
        }
    }
}
