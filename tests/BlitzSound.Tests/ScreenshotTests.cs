using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using BlitzSound.Extensions.Settings;
using BlitzSound.Properties;
using static RunningProgram;

public class ScreenshotTests : ProgramTest
{
    private static readonly string SavedPath = AppFolders.NextFreeFilePath();

    private static Bitmap Saved()
    {
        return new Bitmap(new MemoryStream(File.ReadAllBytes(SavedPath)));
    }

    /// <summary>
    ///     Calls the control's mouse handler. Tests call it within one call on the UI thread, so
    ///     that no mouse event of the display comes in between.
    /// </summary>
    private static void Mouse(Control control, string handler, int x, int y)
    {
        MethodInfo method = control.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
        MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        method.Invoke(control, method.GetParameters().Length == 2 ? new object[] { control, e } : new object[] { e });
    }

    private static void Stroke(PaintForm paint, int x1, int y1, int x2, int y2)
    {
        OnUi(() =>
        {
            Mouse(paint, "pbImage_MouseDown", x1, y1);
            for (int step = 0; step <= 10; step++)
            {
                Mouse(paint, "pbImage_MouseMove", x1 + (x2 - x1) * step / 10, y1 + (y2 - y1) * step / 10);
            }
            Mouse(paint, "pbImage_MouseUp", x2, y2);
        });
    }

    private static Button PreviewButton(PreviewDialog preview, string text)
    {
        return (Button)preview.Controls.OfType<FlowLayoutPanel>().Single().Controls.Cast<Control>().Single(c => c.Text == text);
    }

    private static void Hotkey(int id)
    {
        object[] args = { Message.Create(IntPtr.Zero, 786, (IntPtr)id, IntPtr.Zero) };
        OnUi(() => typeof(AppFlags).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(App, args));
    }

    [Fact]
    public void FullScreenItemSavesTheWholeScreenAndGivesTheNotice()
    {
        Settings.Default.SS_Upload = false;
        File.Delete(SavedPath);
        Click(App, "fullscreenMenuItem");
        using (Bitmap saved = Saved())
        {
            Assert.Equal(SystemInformation.VirtualScreen.Size, saved.Size);
        }
        Assert.NotNull(WaitForForm<AlertForm>(f => ((Label)Get(f, "messageLabel")).Text == HelpTextProvider.GetHelpText(HelpTopic.SS_PreUploadMessage)));
    }

    [Fact]
    public void AreaScreenshotSavesExactlyTheDraggedPart()
    {
        Form target = OnUi(() => new Form { FormBorderStyle = FormBorderStyle.None, BackColor = Color.Blue, StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(200, 200, 200, 100) });
        OnUi(() => target.Show());
        System.Threading.Thread.Sleep(500);
        File.Delete(SavedPath);
        Later(() => ((ToolStripItem)Get(App, "quickCaptureMenuItem")).PerformClick());
        Form overlay = WaitForForm<SelectionOverlayForm>(f => f.Visible);
        // The selection is drawn as it is dragged: check the overlay's picture before the release.
        Bitmap drawn = new Bitmap(overlay.Width, overlay.Height);
        OnUi(() =>
        {
            Mouse(overlay, "OnMouseDown", 150, 150);
            Mouse(overlay, "OnMouseMove", 250, 250);
            overlay.DrawToBitmap(drawn, overlay.ClientRectangle);
            Mouse(overlay, "OnMouseUp", 250, 250);
        });
        Assert.Equal(Snapshot.Default.SelectionColor.ToArgb(), drawn.GetPixel(150, 150).ToArgb());
        WaitFor(() => File.Exists(SavedPath));
        OnUi(() => target.Close());
        using (Bitmap saved = Saved())
        {
            Assert.Equal(new Size(100, 100), saved.Size);
            Assert.Equal(Color.Blue.ToArgb(), saved.GetPixel(75, 75).ToArgb());
            Assert.NotEqual(Color.Blue.ToArgb(), saved.GetPixel(25, 25).ToArgb());
        }
    }

    [Fact]
    public void HotkeysTakeScreenshotsAndToggleRecordingAndEscapeCancelsTheArea()
    {
        File.Delete(SavedPath);
        Hotkey(787);
        using (Bitmap saved = Saved())
        {
            Assert.Equal(SystemInformation.VirtualScreen.Size, saved.Size);
        }

        Hotkey(788);
        Assert.True((bool)Get(Get(App, "audio"), "isRecording"));
        Hotkey(788);
        Assert.False((bool)Get(Get(App, "audio"), "isRecording"));

        DateTime before = File.GetLastWriteTimeUtc(SavedPath);
        App.BeginInvoke(new Action(() => Hotkey(789)));
        Form overlay = WaitForForm<SelectionOverlayForm>(f => f.Visible);
        OnUi(() => overlay.GetType().GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(overlay, new object[] { new KeyEventArgs(Keys.Escape) }));
        Assert.True(WaitFor(() => overlay.IsDisposed));
        Assert.Equal(before, File.GetLastWriteTimeUtc(SavedPath));
        Assert.False(Program.GetStartupChecked());
    }

    [Fact]
    public void ParanoiaPreviewEditsWithEachToolAndUploads()
    {
        using (LocalServer server = new LocalServer(request => LocalServer.Text("<upload/>")))
        {
            Settings.Default.UploadUrl = server.Address + "upload.php";
            Snapshot.Default.Paranoia = true;
            try
            {
                Later(() => ((ToolStripItem)Get(App, "fullscreenMenuItem")).PerformClick());
                PreviewDialog preview = WaitForForm<PreviewDialog>(f => f.Visible);
                Later(() => PreviewButton(preview, "Edit").PerformClick());
                PaintForm paint = WaitForForm<PaintForm>(f => f.Visible);
                Click(paint, "rdLine");
                Stroke(paint, 10, 10, 60, 10);
                Click(paint, "rdDrawing");
                Stroke(paint, 10, 30, 60, 50);
                Click(paint, "rdDelete");
                OnUi(() =>
                {
                    Mouse(paint, "pbImage_MouseDown", 35, 40);
                    Mouse(paint, "pbImage_MouseUp", 35, 40);
                });
                Assert.Equal(1, OnUi(() => ((System.Collections.ICollection)Get(paint, "strokes")).Count));

                Later(() => paint.Close());
                Answer(DialogResult.Yes);
                WaitFor(() => paint.IsDisposed);
                using (Bitmap saved = Saved())
                {
                    Assert.Equal(Color.Red.ToArgb(), saved.GetPixel(35, 10).ToArgb());
                    Assert.NotEqual(Color.Red.ToArgb(), saved.GetPixel(35, 40).ToArgb());
                }

                string key = Convert.ToBase64String(File.ReadAllBytes(SavedPath));
                Later(() => PreviewButton(preview, "Upload").PerformClick());
                Assert.True(WaitFor(() => preview.IsDisposed || !preview.Visible));
                Assert.Contains("key=" + key, Uri.UnescapeDataString(WaitFor(() => server.Posts.FirstOrDefault())));
            }
            finally
            {
                Snapshot.Default.Paranoia = false;
            }
        }
    }
}
