using System;
using System.Drawing;
using System.Windows.Forms;
using BlitzSound.Extensions.Settings;

/// <summary>
///     Takes screenshots: the whole virtual screen, or the part of it that the user drags on an
///     overlay over a frozen copy of the screen.
/// </summary>
internal sealed class SelectionOverlayForm : Form
{
    private Point start;
    private Rectangle selection;
    private bool dragging;

    private SelectionOverlayForm(Bitmap screen, Rectangle bounds)
    {
        base.BackgroundImage = screen;
        base.BackgroundImageLayout = ImageLayout.None;
        base.Bounds = bounds;
        base.Cursor = Cursors.Cross;
        base.DoubleBuffered = true;
        base.FormBorderStyle = FormBorderStyle.None;
        base.KeyPreview = true;
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.Manual;
        base.TopMost = true;
    }

    /// <summary>
    ///     The whole virtual screen when fullScreen is true. Otherwise the part that the user drags
    ///     on the overlay, or null when Escape cancels it.
    /// </summary>
    internal static Image CaptureScreen(bool fullScreen)
    {
        Rectangle bounds = SystemInformation.VirtualScreen;
        Bitmap screen = new Bitmap(bounds.Width, bounds.Height);
        using (Graphics g = Graphics.FromImage(screen))
        {
            g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
        }
        if (fullScreen)
        {
            return screen;
        }
        using (SelectionOverlayForm overlay = new SelectionOverlayForm(screen, bounds))
        {
            if (overlay.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return screen.Clone(overlay.selection, screen.PixelFormat);
        }
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            base.DialogResult = DialogResult.Cancel;
        }
        base.OnKeyDown(e);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        this.start = e.Location;
        this.selection = Rectangle.Empty;
        this.dragging = true;
        base.OnMouseDown(e);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        if (this.dragging)
        {
            this.selection = Rectangle.FromLTRB(Math.Min(this.start.X, e.X), Math.Min(this.start.Y, e.Y), Math.Max(this.start.X, e.X), Math.Max(this.start.Y, e.Y));
            base.Invalidate();
        }
        base.OnMouseMove(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        this.OnMouseMove(e);
        this.dragging = false;
        // A click without a drag selects nothing, and the overlay stays open.
        if (this.selection.Width > 0 && this.selection.Height > 0)
        {
            base.DialogResult = DialogResult.OK;
        }
        base.OnMouseUp(e);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (this.selection.IsEmpty)
        {
            return;
        }
        using (Pen pen = new Pen(Snapshot.Default.SelectionColor) { DashStyle = Snapshot.Default.SelectionStyle })
        {
            e.Graphics.DrawRectangle(pen, this.selection);
            if (Snapshot.Default.ShowDimensions)
            {
                e.Graphics.DrawString(this.selection.Width + " x " + this.selection.Height, this.Font, pen.Brush, this.selection.X, this.selection.Bottom + 2);
            }
        }
    }
}
