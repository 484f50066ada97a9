/*
 * Keeps two in-memory DataTables, one of uploads and one of recordings, and mirrors both to XML
 * files under the user's application-data BlitzSound folder. The constructor defines each table's
 * four columns and then loads any saved XML into them. AddEntry and AddRecording append a row by
 * column position and immediately rewrite both files, as PurgeHistory also does after dropping
 * rows whose file is gone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;

/// <summary>
///     Manages upload and recording history in binding form.
/// </summary>
internal sealed class HistoryStore
{
    /// <summary>
    /// Upload rows hold file path, link, size and timestamp, in that column order.
    /// </summary>
    internal DataTable HistoryTable;
    internal DataTable RecordingTable;

    /// <summary>
    ///     Main constructor
    /// </summary>
    internal HistoryStore()
    {
        // WriteXml and ReadXml use the table name as the row element name, so these names must
        // stay the same between saving and loading.
        HistoryTable = new DataTable {TableName = "Upload History"};
        RecordingTable = new DataTable {TableName = "YouTube History"};
        // Columns are created before LoadHistory, so loaded rows land in the positions that
        // AddEntry and AddRecording write by index.
        LoadCategories();
        LoadYouTube();
        LoadHistory();
    }

    /// <summary>
    ///     Logs the upload.
    /// </summary>
    /// <param name="filePath">The file path.</param>
    /// <param name="link">The link.</param>
    /// <param name="size">The size.</param>
    internal void AddEntry(string filePath, string link, string size)
    {
        var row = HistoryTable.NewRow();
        row[0] = filePath;
        row[1] = link;
        row[2] = size;
        row[3] = DateTime.Now;
        HistoryTable.Rows.Add(row);
        // Both files are rewritten on every add, so a write error surfaces here after the row is
        // already in the table.
        SaveUploadHistory();
    }

    /// <summary>
    ///     Logs the youtube save.
    /// </summary>
    /// <param name="filePath">The file path.</param>
    /// <param name="date">The date.</param>
    /// <param name="timer">The timer.</param>
    internal void AddRecording(string filePath, DateTime date, Stopwatch timer)
    {
        var row = RecordingTable.NewRow();
        row[0] = filePath;
        row[1] = string.Format("{0}/{1}/{2} {3}", date.Day, date.ToString("MMM"), date.ToString("yyyy"), date.Year);
        // Time parts are not zero-padded, so 9:05:07 becomes "9:5:7", followed by "@" and the
        // culture's short time.
        row[2] = FormatTime(date) + "@" + date.ToString("t");
        TimeSpan t = timer.Elapsed;
        // Hours come from TimeSpan.Hours, which drops whole days; an elapsed time of 1h 2m 3s
        // gives "1:2:3".
        row[3] = string.Format("{0}:{1}:{2}", t.Hours, timer.Elapsed.Minutes, timer.Elapsed.Seconds);
        RecordingTable.Rows.Add(row);
        SaveUploadHistory();
    }

    /// <summary>
    ///     Converts the date.
    /// </summary>
    /// <param name="date">The date.</param>
    public string FormatTime(DateTime date)
    {
        // Uses the 24-hour clock without padding, so 14:05:09 yields "14:5:9".
        var dt = string.Format("{0}:{1}:{2}", date.TimeOfDay.Hours, date.TimeOfDay.Minutes, date.TimeOfDay.Seconds);
        return dt;
    }

    /// <summary>
    ///     Loads the categories.
    /// </summary>
    private void LoadCategories()
    {
        HistoryTable.Columns.Add("File Path");
        HistoryTable.Columns.Add("Link");
        HistoryTable.Columns.Add("Size");
        HistoryTable.Columns.Add("Date");
    }

    /// <summary>
    ///     Loads the YouTube categories.
    /// </summary>
    private void LoadYouTube()
    {
        RecordingTable.Columns.Add("File Path");
        RecordingTable.Columns.Add("Date and Time");
        RecordingTable.Columns.Add("Time");
        RecordingTable.Columns.Add("Time Spent");
    }

    /// <summary>
    ///     Loads the history.
    /// </summary>
    private void LoadHistory()
    {
        var dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                  "\\BlitzSound\\Upload History.xml";
        // A missing file is skipped, which leaves the table empty on first run.
        if (File.Exists(dir))
            HistoryTable.ReadXml(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                "\\BlitzSound\\Upload History.xml");
        var ddir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                   "\\BlitzSound\\YouTube History.xml";
        if (File.Exists(ddir))
            RecordingTable.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                   "\\BlitzSound\\YouTube History.xml");
    }

    /// <summary>
    ///     Purges the history table.
    /// </summary>
    private void PurgeHistory()
    {
        var removeRows = new Dictionary<DataRow, string>();
        DataRow row = null;
        // Rows are collected first and deleted afterwards, because deleting while enumerating Rows
        // would change the collection being iterated.
        foreach (DataRow row_loopVariable in HistoryTable.Rows)
        {
            row = row_loopVariable;
            // A row is dropped when its stored path no longer exists on disk.
            if (!File.Exists(row[0].ToString()))
                removeRows.Add(row, row[0].ToString());
        }
        foreach (var items in removeRows)
            items.Key.Delete();
        removeRows.Clear();
        foreach (DataRow row_loopVariable in RecordingTable.Rows)
        {
            var rw = row_loopVariable;
            if (!File.Exists(rw[0].ToString()))
                removeRows.Add(rw, rw[0].ToString());
        }
        foreach (var items in removeRows)
            items.Key.Delete();
        GC.SuppressFinalize(removeRows);
        SaveUploadHistory();
    }

    /// <summary>
    ///     Saves the upload history.
    /// </summary>
    private void SaveUploadHistory()
    {
        // The BlitzSound folder must already exist, because WriteXml raises an error rather than
        // creating it.
        HistoryTable.WriteXml(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                              "\\BlitzSound\\Upload History.xml");
        RecordingTable.WriteXml(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                "\\BlitzSound\\YouTube History.xml");
    }
}
