using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;

/// <summary>
///     Shows a saved screenshot first when Paranoia is on: Edit opens it in PaintForm, Upload
///     hands it on for upload, Close leaves it as it is.
/// </summary>
internal sealed class PreviewDialog : MetroForm
{
    private readonly string path;
    private readonly PictureBox pictureBox = new PictureBox();

    internal PreviewDialog(AppFlags owner, string path)
    {
        this.path = path;
        MetroButton editButton = new MetroButton { Text = "Edit" };
        MetroButton uploadButton = new MetroButton { Text = "Upload" };
        MetroButton closeButton = new MetroButton { Text = "Close" };
        editButton.Click += (sender, e) =>
        {
            using (PaintForm paintForm = new PaintForm(path))
            {
                paintForm.ShowDialog(this);
            }
            this.ShowPicture();
        };
        uploadButton.Click += (sender, e) =>
        {
            owner.HandleSavedScreenshot(path, true);
            base.Close();
        };
        closeButton.Click += (sender, e) => base.Close();
        FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
        buttonPanel.Controls.AddRange(new Control[] { closeButton, uploadButton, editButton });
        this.pictureBox.Dock = DockStyle.Fill;
        this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
        base.Controls.Add(this.pictureBox);
        base.Controls.Add(buttonPanel);
        base.ClientSize = new Size(640, 480);
        base.StartPosition = FormStartPosition.CenterScreen;
        base.Text = Path.GetFileName(path);
        this.ShowPicture();
    }

    private void ShowPicture()
    {
        // Read through memory, so the file stays free for PaintForm to save into.
        this.pictureBox.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(this.path)));
    }
}
