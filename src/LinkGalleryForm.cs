using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;

/// <summary>
///     Shows the upload and the recording history. The grids are bound to HistoryStore's tables,
///     so rows added while the window is open appear too.
/// </summary>
internal sealed class LinkGalleryForm : MetroForm
{
    internal LinkGalleryForm(AppFlags owner)
    {
        MetroTabControl tabs = new MetroTabControl { Dock = DockStyle.Fill };
        foreach (DataTable table in new[] { owner.historyLog.HistoryTable, owner.historyLog.RecordingTable })
        {
            MetroTabPage page = new MetroTabPage { Text = table.TableName };
            page.Controls.Add(new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                DataSource = table
            });
            tabs.TabPages.Add(page);
        }
        base.Controls.Add(tabs);
        base.ClientSize = new Size(640, 360);
        base.StartPosition = FormStartPosition.CenterScreen;
        base.Text = lang.f.Menu_Settings;
    }
}
