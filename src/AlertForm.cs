using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;

/// <summary>
///     The notice window: a caption, a title, a message and a picture for the kind. It sits where
///     AlertLocation says and closes itself when its duration runs out.
/// </summary>
public sealed class AlertForm : MetroForm
{
    /// <summary>
    ///     One picture for each MessageKind, in the order of the enum.
    /// </summary>
    private static readonly Func<Bitmap>[] KindImages =
    {
        ImageResources2.GetBitmap01, ImageResources2.GetBitmap02, ImageResources2.GetBitmap03,
        ImageResources2.GetBitmap04, ImageResources2.GetBitmap08
    };

    private readonly PictureBox pictureBox = new PictureBox();
    private readonly MetroLabel captionLabel = new MetroLabel();
    private readonly MetroLabel titleLabel = new MetroLabel();
    private readonly MetroLabel messageLabel = new MetroLabel();
    private readonly Timer closeTimer = new Timer();

    internal AlertForm(string caption, string title, string message, MessageKind kind, int durationMs)
    {
        this.pictureBox.SetBounds(10, 10, 64, 64);
        this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
        this.captionLabel.SetBounds(82, 8, 236, 18);
        this.captionLabel.Text = caption;
        this.titleLabel.SetBounds(82, 28, 236, 20);
        this.titleLabel.Font = new Font(this.titleLabel.Font, FontStyle.Bold);
        this.messageLabel.SetBounds(82, 50, 236, 48);
        base.Controls.AddRange(new Control[] { this.pictureBox, this.captionLabel, this.titleLabel, this.messageLabel });
        base.ClientSize = new Size(329, 100);
        base.ControlBox = false;
        base.DisplayHeader = false;
        base.FormBorderStyle = FormBorderStyle.None;
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.Manual;
        base.TopMost = true;
        base.Load += (sender, e) => DownloadStatusSink.PositionWindow(this);
        this.closeTimer.Tick += (sender, e) =>
        {
            this.closeTimer.Stop();
            base.Close();
        };
        this.ShowMessage(title, message, kind, durationMs);
    }

    /// <summary>
    ///     Changes the texts and the picture, and starts the duration again.
    /// </summary>
    internal void ShowMessage(string title, string message, MessageKind kind, int durationMs)
    {
        this.titleLabel.Text = title;
        this.messageLabel.Text = message;
        this.pictureBox.Image = KindImages[(int)kind]();
        this.closeTimer.Stop();
        this.closeTimer.Interval = durationMs;
        this.closeTimer.Start();
    }
}
