using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using MetroFramework;
using MetroFramework.Controls;

public sealed class SplashForm : MetroFramework.Forms.MetroForm
{
    public SplashForm()
    {
        InitializeComponent();
    }

    private void Form1_Load(object sender, EventArgs e)
    {
        // The fade-in runs on a pool thread; the timer's steps do nothing until it clears
        // Unloaded, i.e. after about 20 steps of 50 ms.
        ThreadPool.QueueUserWorkItem(inAnimationWorker);
        this.TopMost = true;
        form_timer = new System.Windows.Forms.Timer();
        form_timer.Interval = 750;
        form_timer.Tick += Form_Timer_Tick;
        form_timer.Start();
    }
    void Form_Timer_Tick(object sender, EventArgs e)
    {
        if (Unloaded == false)
        {
            this.process();
        }
    }

    /// <summary>
    /// Runs one startup step per timer tick. AppFlags must be created in step 0 before steps 2, 3
    /// and 5 use it. Step 6 stops the timer, starts the fade-out and restarts the timer, so step 7
    /// closes the form about a second later. Step 7 does not advance op_index, so any further tick
    /// calls Close again.
    /// </summary>
    void process()
    {
        switch(op_index) {
            default:
                return;
            case 0:
                tlabel.Text = "Preparing Resources";
                bF = new AppFlags();
                bF.Hide();
                bF.WindowState = FormWindowState.Minimized;
                op_index++;
                break;
            case 1:
                form_timer.Interval = 1100;
                tlabel.Text = "Checking Configurations...";
                op_index++;
                break;
            case 2:
                form_timer.Interval = 1100;
                tlabel.Text = "Initializing Properties...";
                bF.StartBackgroundWork();
                op_index++;
                break;
            case 3:
                form_timer.Interval = 750;
                tlabel.Text = "Preparing User Interface...";
                bF.RegisterHotkeys();
                op_index++;
                break;
            case 4:
                tlabel.Text = "Almost Done...";
                op_index++;
                break;
            case 5:
                tlabel.Text = "Preparing Resources";
                bF.Show();
                op_index++;
                break;
            case 6:
                form_timer.Stop();
                this.TopMost = false;
                // The fade-out steps opacity down by 0.05 every 50 ms and then hides the form;
                // exceptions are swallowed, e.g. if the form is closed mid-fade.
                ThreadPool.QueueUserWorkItem(new WaitCallback((object wh) => {
                float i = 1.0F;
                    try
                    {
                        for (i = 1.0F; i > 0; i = i - 0.05F)
                        {
                            set_opacity(i);
                            Thread.Sleep(50);
                        }
                        hideMe();
                    }
                    catch { }
                }));
                form_timer.Interval = 1000;
                form_timer.Start();
                op_index++;
                break;
            case 7:
                _CloseGrayLoad();
                break;
        }
    }
    void inAnimationWorker(object cookie)
    {
        float i = 0.0F;
        try
        {
            // Float accumulation of 0.05 may not land exactly on 1.0, so the last value set can be
            // just under fully opaque.
            for (i = 0.0F; i < 1.0F; i = i + 0.05F)
            {
                set_opacity(i);
                Thread.Sleep(50);
            }
            Unloaded = false;
        } catch { }
    }
    delegate void OpacityDelegate(float a);
    /// <summary>
    /// Called from pool threads, so it marshals to the UI thread with a blocking Invoke.
    /// </summary>
    void set_opacity(float a)
    {
        if (this.InvokeRequired)
        {
            OpacityDelegate d = new OpacityDelegate(set_opacity);
            this.Invoke(d, new object[] { a });
        }
        else
        {
            this.Opacity = a;
        }
    }
    private delegate void HideDelegate();
    void hideMe()
    {
        if (InvokeRequired) { Invoke(new HideDelegate(hideMe), new object[] { }); return; }
        this.Hide();
    }
    private delegate void CloseDelegate();
    void _CloseGrayLoad()
    {
        if (InvokeRequired) { Invoke(new CloseDelegate(_CloseGrayLoad), new object[] { }); return; }
        Close();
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

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
        this.mp_1 = new MetroFramework.Controls.MetroPanel();
        this.blitzsound_img = new System.Windows.Forms.PictureBox();
        this.mp_2ProgBar = new MetroFramework.Controls.MetroProgressBar();
        this.tlabel = new MetroFramework.Controls.MetroLabel();
        this.mp_1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.blitzsound_img)).BeginInit();
        this.SuspendLayout();
        // 
        // mp_1
        // 
        this.mp_1.Controls.Add(this.tlabel);
        this.mp_1.Controls.Add(this.mp_2ProgBar);
        this.mp_1.Controls.Add(this.blitzsound_img);
        this.mp_1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mp_1.HorizontalScrollbarBarColor = true;
        this.mp_1.HorizontalScrollbarHighlightOnWheel = false;
        this.mp_1.HorizontalScrollbarSize = 10;
        this.mp_1.Location = new System.Drawing.Point(20, 30);
        this.mp_1.Name = "mp_1";
        this.mp_1.Size = new System.Drawing.Size(454, 260);
        this.mp_1.TabIndex = 0;
        this.mp_1.VerticalScrollbarBarColor = true;
        this.mp_1.VerticalScrollbarHighlightOnWheel = false;
        this.mp_1.VerticalScrollbarSize = 10;
        // 
        // blitzsound_img
        // 
        this.blitzsound_img.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.blitzsound_img.Image = ImageResources2.GetBitmap05();
        this.blitzsound_img.Location = new System.Drawing.Point(36, 16);
        this.blitzsound_img.Name = "blitzsound_img";
        this.blitzsound_img.Size = new System.Drawing.Size(380, 152);
        this.blitzsound_img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.blitzsound_img.TabIndex = 2;
        this.blitzsound_img.TabStop = false;
        // 
        // mp_2ProgBar
        // 
        this.mp_2ProgBar.Location = new System.Drawing.Point(36, 198);
        this.mp_2ProgBar.Name = "mp_2ProgBar";
        this.mp_2ProgBar.ProgressBarStyle = System.Windows.Forms.ProgressBarStyle.Marquee;
        this.mp_2ProgBar.Size = new System.Drawing.Size(378, 23);
        this.mp_2ProgBar.Style = MetroFramework.MetroColorStyle.Orange;
        this.mp_2ProgBar.TabIndex = 3;
        // 
        // tlabel
        // 
        this.tlabel.AutoSize = true;
        this.tlabel.Location = new System.Drawing.Point(36, 176);
        this.tlabel.Name = "tlabel";
        this.tlabel.Size = new System.Drawing.Size(130, 19);
        this.tlabel.TabIndex = 4;
        this.tlabel.Text = "Preparing Resources";
        // 
        // SplashForm
        // 
        this.ClientSize = new System.Drawing.Size(494, 310);
        this.ControlBox = false;
        this.Controls.Add(this.mp_1);
        this.DisplayHeader = false;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Form_Splash";
        this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
        this.Resizable = false;
        this.Style = MetroFramework.MetroColorStyle.Orange;
        this.Load += new System.EventHandler(this.Form1_Load);
        this.mp_1.ResumeLayout(false);
        this.mp_1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.blitzsound_img)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    #region Form Regions

    #region Form Elements

    MetroPanel mp_1;
    PictureBox blitzsound_img;
    MetroProgressBar mp_2ProgBar;
    MetroLabel tlabel;

    #endregion

    System.Windows.Forms.Timer form_timer;
    int op_index = 0;
    bool Unloaded = true;
    AppFlags bF;

    IContainer components = null;

    #endregion
}
