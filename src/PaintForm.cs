/*
 * Loads an image file into a picture box and lets the user draw freehand lines or highlights over
 * it, or delete a stroke by clicking inside it. A stroke is built over one mouse cycle: MouseDown
 * starts a GraphicsPath, MouseMove adds points and draws them straight onto the control, and
 * MouseUp wraps the path in a Stroke and adds it to the strokes list. Invalidate then makes the
 * Paint handler redraw the whole list over the image. When the form closes with unsaved strokes,
 * the user is asked whether to save, and SaveImage draws the strokes permanently into the bitmap
 * and writes it as PNG.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;

public sealed partial class PaintForm : MetroForm
{
    /// <summary>
    /// The file is read once on Load, and the close prompt saves back to this same path.
    /// </summary>
    private string imagePath = string.Empty;
    /// <summary>
    /// The Paint handler and SaveImage replay this list in order, so later strokes are drawn over
    /// earlier ones.
    /// </summary>
    private readonly List<Stroke> strokes; //collection of drawings on picturebox
    /// <summary>
    /// This is non-null only between MouseDown and MouseUp with the Line or Highlight tool; the
    /// move and up handlers use that to tell whether a stroke is in progress.
    /// </summary>
    private GraphicsPath currentPath;
    private DrawTool currentTool = DrawTool.Line;
    private Color penColor = Color.Red;
    /// <summary>
    /// Every Line stroke stores this same Pen instance rather than its own copy.
    /// </summary>
    private Pen drawPen;
    private readonly Pen highlightPen;


    //should we prompt the user that changes were made
    private bool saved;
    private Stroke dragStroke;

    //mouse drag move
    private int lastX;
    private int lastY;
    private StrokeSize strokeSize = StrokeSize.Bold6;


    public PaintForm(string path)
    {
        InitializeComponent();
        imagePath = path;
        // Alpha 95 out of 255 gives a yellow at about 37% opacity, so the image shows through
        // highlights.
        highlightPen = new Pen(Color.FromArgb(95, Color.Yellow), 15F);
        strokes = new List<Stroke>();
        CreatePen();
    }


    private void CreatePen()
    {
        // The StrokeSize enum's integer value becomes the pen width in pixels.
        drawPen = new Pen(penColor, (int)strokeSize);
    }

    private void PaintForm_Load(object sender, EventArgs e)
    {
        LoadImage(imagePath);
    }

    private void CenterImage()
    {
        // Integer halves are used, e.g. panel 419 wide and image 200 wide give 209 - 100 = 109; an
        // image wider than the panel gets a negative Left.
        pbImage.Left = (pnlContainer.Width/2) - (pbImage.Width/2);
        pbImage.Top = (pnlContainer.Height/2) - (pbImage.Height/2);
    }

    private void LoadImage(string path)
    {
        // Copying into a new Bitmap lets the using block dispose the file-backed image, so GDI+
        // releases its lock on the file and it can later be saved over.
        using (var image = Image.FromFile(path))
        {
            // Old strokes would otherwise be painted over the newly loaded image.
            strokes.Clear();
            pbImage.Image = new Bitmap(image);
            CenterImage();
        }
    }

    private void pbImage_MouseDown(object sender, MouseEventArgs e)
    {
        lastX = e.X;
        lastY = e.Y;

        //tool style
        switch (currentTool)
        {
            case DrawTool.Line:
            case DrawTool.Highlight:
                currentPath = new GraphicsPath();
                break;
            case DrawTool.Delete:
                // Only the first stroke whose bounding rectangle holds the click is removed; the
                // break matters because the foreach cannot go on after the list changes.
                foreach (var d in strokes)
                {
                    if (d.GetPath().GetBounds().Contains(e.Location))
                    {
                        strokes.Remove(d);
                        pbImage.Invalidate();
                        break;
                    }
                }
                break;
        }
    }

    private void pbImage_MouseMove(object sender, MouseEventArgs e)
    {
        //move 
        if (currentPath != null)
        {
            // AddLine joins each new point to the previous one in the same figure, so the path
            // becomes a polyline following the mouse.
            currentPath.AddLine(e.X, e.Y, e.X, e.Y);
            // Drawing here is temporary; the Invalidate on MouseUp replaces it with the Paint
            // handler's output.
            using (var g = pbImage.CreateGraphics())
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                var o = currentTool == DrawTool.Highlight ? highlightPen : drawPen;
                g.DrawPath(o, currentPath);
            }
        }
        //drag

        if (dragStroke != null)
        {
            var mat = new Matrix();
            // Only the change since the last event is applied, e.g. lastX 10 and e.X 15 shift the
            // path 5 pixels; the last position is then updated so shifts don't add up twice.
            mat.Translate(e.X - lastX, e.Y - lastY);
            dragStroke.GetPath().Transform(mat);
            lastX = e.X;
            lastY = e.Y;
            pbImage.Invalidate();
        }
    }

    private void pbImage_MouseUp(object sender, MouseEventArgs e)
    {
        if (currentPath != null)
        {
            var u = new Stroke();
            u.SetPath(currentPath);
            // The stroke keeps a reference to whichever shared pen matches the tool.
            var pen = currentTool == DrawTool.Highlight ? highlightPen : drawPen;
            u.SetPen(pen);
            u.SetTool(currentTool);
            strokes.Add(u);
            // Clearing the path ends the stroke so that later mouse moves don't extend it.
            currentPath = null;
            pbImage.Invalidate();
        }
        if (dragStroke != null)
        {
            dragStroke = null;
        }
    }

    private void PaintForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        //user made changes
        if (!saved && strokes.Count >= 1)
        {
            // Yes saves, No lets the form close and drops the strokes, and Cancel keeps the form
            // open.
            var a1 = MessageBox.Show(ResourceText.DecodeString(-2037557749), ResourceText.DecodeString(-2037557687), MessageBoxButtons.YesNoCancel);
            if (a1 == DialogResult.Yes)
            {
                SaveImage(imagePath, ImageFormat.Png);
                //if they clicked save image
                if (!saved)
                {
                    //cancel closing
                    e.Cancel = true;
                }
            }
            else if (a1 == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }
    }

    private void SaveImage(string path, ImageFormat format)
    {
        var image = pbImage.Image;
        // The Graphics draws into the bitmap the picture box shows, so the strokes become part of
        // the displayed image as well as the saved file.
        using (Graphics g = Graphics.FromImage(pbImage.Image))
        {
            //if there is paths drawn
            if (strokes.Count >= 1)
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                foreach (var p in strokes)
                {
                    g.DrawPath(p.GetPen(), p.GetPath());
                    // Strokes of this tool are filled as well as outlined, the same way the Paint
                    // handler draws them.
                    if (p.GetTool() == DrawTool.Shape_BlackBorders)
                    {
                        g.FillPath(drawPen.Brush, p.GetPath());
                    }
                }
            }
            image.Save(path, format);
            //we saved the image
            saved = true;
        }
    }

    private void PaintForm_Activated(object sender, EventArgs e)
    {
        // The panel can change size, so the image is centred again on activation and on resize.
        CenterImage();
    }

    private void PaintForm_Resize(object sender, EventArgs e)
    {
        CenterImage();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

#region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaintForm));
        this.pnlContainer = new MetroFramework.Controls.MetroPanel();
        this.pbImage = new System.Windows.Forms.PictureBox();
        this.cmsMethods = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.rdLine = new System.Windows.Forms.ToolStripMenuItem();
        this.rdDrawing = new System.Windows.Forms.ToolStripMenuItem();
        this.rdDelete = new System.Windows.Forms.ToolStripMenuItem();
        this.pnlContainer.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
        this.cmsMethods.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlContainer
        // 
        this.pnlContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlContainer.Controls.Add(this.pbImage);
        this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlContainer.HorizontalScrollbarBarColor = true;
        this.pnlContainer.HorizontalScrollbarHighlightOnWheel = false;
        this.pnlContainer.HorizontalScrollbarSize = 10;
        this.pnlContainer.Location = new System.Drawing.Point(20, 60);
        this.pnlContainer.Name = ResourceText.DecodeString(-2037560071);
        this.pnlContainer.Size = new System.Drawing.Size(419, 283);
        this.pnlContainer.TabIndex = 0;
        this.pnlContainer.VerticalScrollbarBarColor = true;
        this.pnlContainer.VerticalScrollbarHighlightOnWheel = false;
        this.pnlContainer.VerticalScrollbarSize = 10;
        // 
        // pbImage
        // 
        this.pbImage.ContextMenuStrip = this.cmsMethods;
        this.pbImage.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pbImage.Location = new System.Drawing.Point(0, 0);
        this.pbImage.Name = ResourceText.DecodeString(-2037557679);
        this.pbImage.Size = new System.Drawing.Size(417, 281);
        this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pbImage.TabIndex = 2;
        this.pbImage.TabStop = false;
        this.pbImage.Paint += new System.Windows.Forms.PaintEventHandler((a, paint) =>
        {
            if (strokes.Count >= 1)
            {
                //paths
                paint.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                foreach (var p in strokes)
                {
                    paint.Graphics.DrawPath(p.GetPen(), p.GetPath());
                    if (p.GetTool() == DrawTool.Shape_BlackBorders)
                    {
                        paint.Graphics.FillPath(drawPen.Brush, p.GetPath());
                    }
                }
            }
        });
        this.pbImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbImage_MouseDown);
        this.pbImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbImage_MouseMove);
        this.pbImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbImage_MouseUp);
        // 
        // cmsMethods
        // 
        this.cmsMethods.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.rdLine,
        this.rdDrawing,
        this.rdDelete});
        this.cmsMethods.Name = ResourceText.DecodeString(-2037557600);
        this.cmsMethods.Size = new System.Drawing.Size(154, 70);
        // 
        // rdLine
        // 
        this.rdLine.Name = ResourceText.DecodeString(-2037557624);
        this.rdLine.Size = new System.Drawing.Size(153, 22);
        this.rdLine.Text = ResourceText.DecodeString(-2037557525);
        this.rdLine.Click += new System.EventHandler((a, e) =>
        {
            currentTool = DrawTool.Line;
            pbImage.Cursor = new Cursor(ImageResources2.GetBitmap06().GetHicon());
            rdLine.Checked = true;
        });
        // 
        // rdDrawing
        // 
        this.rdDrawing.Name = ResourceText.DecodeString(-2037557515);
        this.rdDrawing.Size = new System.Drawing.Size(153, 22);
        this.rdDrawing.Text = ResourceText.DecodeString(-2037557551);
        this.rdDrawing.Click += new System.EventHandler((a, e) =>
        {
            currentTool = DrawTool.Highlight;
            rdDrawing.Checked = true;
        });
        // 
        // rdDelete
        // 
        this.rdDelete.Name = ResourceText.DecodeString(-2037558980);
        this.rdDelete.Size = new System.Drawing.Size(153, 22);
        this.rdDelete.Text = ResourceText.DecodeString(-2037559037);
        this.rdDelete.Click += new System.EventHandler((a, e) =>
        {
            currentTool = DrawTool.Delete;
            rdDelete.Checked = true;
        });
        // 
        // PaintForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(459, 363);
        this.Controls.Add(this.pnlContainer);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceText.DecodeString(-2037561984))));
        this.MinimumSize = new System.Drawing.Size(459, 363);
        this.Name = ResourceText.DecodeString(-2037559017);
        this.Style = MetroFramework.MetroColorStyle.Orange;
        this.Text = ResourceText.DecodeString(-2037557687);
        this.Activated += new System.EventHandler(this.PaintForm_Activated);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PaintForm_FormClosing);
        this.Load += new System.EventHandler(this.PaintForm_Load);
        this.Resize += new System.EventHandler(this.PaintForm_Resize);
        this.pnlContainer.ResumeLayout(false);
        this.pnlContainer.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
        this.cmsMethods.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private System.ComponentModel.IContainer components;
    private MetroFramework.Controls.MetroPanel pnlContainer;
    private System.Windows.Forms.PictureBox pbImage;
    private System.Windows.Forms.ContextMenuStrip cmsMethods;
    private System.Windows.Forms.ToolStripMenuItem rdLine;
    private System.Windows.Forms.ToolStripMenuItem rdDrawing;
    private System.Windows.Forms.ToolStripMenuItem rdDelete;

    /// <summary>
    /// Holds a stroke's path, pen and tool; each setter stores the reference it is given rather
    /// than a copy.
    /// </summary>
    internal sealed class Stroke
    {
        //Drawing type
        private DrawTool tool;
        //shape path
        private GraphicsPath path;
        //shape drawing pen
        private Pen pen;

        public DrawTool GetTool()
        {
            return tool;
        }

        public void SetTool(DrawTool type)
        {
            tool = type;
        }

        public GraphicsPath GetPath()
        {
            return path;
        }

        public void SetPath(GraphicsPath path)
        {
            this.path = path;
        }

        public Pen GetPen()
        {
            return pen;
        }

        public void SetPen(Pen pen)
        {
            this.pen = pen;
        }
    }
}
