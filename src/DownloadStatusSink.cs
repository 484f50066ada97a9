/*
 * Shows a small borderless, always-on-top Metro window that offers to download the video at a
 * given URL and then reports the download's progress through a fixed set of stages. The start
 * button launches a background thread, RunDownload, which drives a VideoDownloadJob, polls its
 * state and percentage, feeds them to UpdateProgress, and hands the result to FfmpegInstaller when
 * MP3 conversion is enabled. Each UI setter calls itself again through Invoke when it is reached
 * off the UI thread, so worker threads can call it directly. Fades run on thread-pool threads that
 * step Opacity, and a fade-out ends by closing the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using BlitzSound.Properties;
public sealed class DownloadStatusSink : MetroForm
{
	/// <summary>
	/// Each delegate matches the signature of one setter below, so that setter can pass itself to
	/// Control.Invoke and run again on the UI thread.
	/// </summary>
	private delegate void CloseDelegate();
	private delegate void InfoTextDelegate(string text);
	private delegate void StatusDelegate(string text);
	private delegate void UpdateProgressDelegate(int newValue, DownloadStatusSink.DownloadStage reason);
	private delegate void OpacityDelegate(float newValue);
	/// <summary>
	/// The stage passed to UpdateProgress picks which captions and controls change. The declaration
	/// order is not the order in which stages occur.
	/// </summary>
	public enum DownloadStage
	{
		Initialise,
		Downloaded,
		Downloading,
		Converting,
		DoneConvert,
		FFMPEGDownload,
		GettingInfo
	}
	private string videoUrl;
	private string tempFile = System.IO.Path.GetTempFileName();
	/// <summary>
	/// Shown in the text box for the Downloading and Converting stages. Inside this class it is
	/// read but never assigned, so it stays empty unless other code sets it.
	/// </summary>
	internal string infoText = string.Empty;
	/// <summary>
	/// Set by RunDownload from the finished job and launched by the "Play Now" button.
	/// </summary>
	internal string outputPath = string.Empty;
	private IContainer components = null;
	private PictureBox pictureBox;
	private MetroLabel titleLabel;
	private MetroTextBox fileTextBox;
	private MetroProgressSpinner progressSpinner;
	private MetroProgressBar progressBar;
	private MetroButton startButton;
	private MetroButton ignoreButton;
	/// <summary>
	/// Both progress controls are made visible and then hidden again by the Initialise stage. The
	/// form therefore opens showing only the two buttons.
	/// </summary>
	internal DownloadStatusSink(string location, bool alertDuplicate = false)
	{
		this.InitializeComponent();
		this.fileTextBox.Enabled = false;
		this.fileTextBox.Height = 38;
		this.progressBar.Visible = true;
		this.progressSpinner.Visible = true;
		// Overrides the Orange style set in InitializeComponent.
		base.Style = MetroColorStyle.Red;
		this.UpdateProgress(0, DownloadStatusSink.DownloadStage.Initialise);
		this.videoUrl = location;
	}
	private void FormLoaded(object sender, EventArgs e)
	{
		// The fade-in runs on a pool thread, while positioning happens right away on the UI
		// thread.
		bool queued = ThreadPool.QueueUserWorkItem(new WaitCallback(this.FadeIn));
		PositionWindow(this);
	}
	/// <summary>
	/// The bar value is assigned before the switch for every stage, and Refresh repaints at once.
	/// Each case then sets captions and the bar style, and the Downloaded and DoneConvert cases
	/// swap the progress controls for the buttons.
	/// </summary>
	internal void UpdateProgress(int newValue, DownloadStatusSink.DownloadStage reason)
	{
		if (base.InvokeRequired)
		{
			base.Invoke(new DownloadStatusSink.UpdateProgressDelegate(this.UpdateProgress), new object[]
			{
				newValue,
				reason
			});
			return;
		}
		this.progressBar.Value = newValue;
		this.Refresh();
		switch (reason)
		{
		case DownloadStatusSink.DownloadStage.Initialise:
			this.fileTextBox.Text = "Initialising..";
			this.titleLabel.Text = "Getting Ready for a Download.";
			this.progressBar.Visible = false;
			this.progressSpinner.Visible = false;
			return;
		case DownloadStatusSink.DownloadStage.GettingInfo:
			this.titleLabel.Text = "Getting Video Details...";
			this.fileTextBox.Text = "Downloading";
			if (this.progressBar.ProgressBarStyle != ProgressBarStyle.Marquee)
			{
				this.progressBar.ProgressBarStyle = ProgressBarStyle.Marquee;
			}
			break;
		case DownloadStatusSink.DownloadStage.Downloaded:
			this.progressBar.Value = 100;
			// With auto-convert on, the Downloaded stage only sets the bar to 100 and leaves
			// everything else to the later conversion stages.
			if (!Settings.Default.YT_AutoConvertToMp3)
			{
				this.SetTitle("Download Completed");
				this.SetInfoText("You can Find the Downloaded file at ");
				this.progressBar.Visible = false;
				this.progressSpinner.Visible = false;
				this.startButton.Visible = true;
				this.ignoreButton.Visible = true;
				this.startButton.Text = "Play Now";
				this.ignoreButton.Text = "Close";
				return;
			}
			break;
		case DownloadStatusSink.DownloadStage.Downloading:
			this.SetTitle("Downloading Video");
			this.SetInfoText(this.infoText);
			if (this.progressBar.ProgressBarStyle != ProgressBarStyle.Continuous)
			{
				this.progressBar.ProgressBarStyle = ProgressBarStyle.Continuous;
				return;
			}
			break;
		case DownloadStatusSink.DownloadStage.Converting:
			this.titleLabel.Text = "Converting to MP3";
			this.fileTextBox.Text = this.infoText;
			if (this.progressBar.ProgressBarStyle != ProgressBarStyle.Marquee)
			{
				this.progressBar.ProgressBarStyle = ProgressBarStyle.Marquee;
				return;
			}
			break;
		case DownloadStatusSink.DownloadStage.DoneConvert:
			this.titleLabel.Text = "Download Complete";
			this.fileTextBox.Text = "You can now Play the Video";
			this.progressBar.Visible = false;
			this.progressSpinner.Visible = false;
			this.startButton.Visible = true;
			this.ignoreButton.Visible = true;
			this.startButton.Text = "Play Now";
			this.ignoreButton.Text = "Close";
			return;
		case DownloadStatusSink.DownloadStage.FFMPEGDownload:
			this.fileTextBox.Text = "Download FFmpeg DLLs";
			this.titleLabel.Text = "Required for Web Convertor";
			return;
		// Reached only by a value outside the seven named stages; it behaves like Downloading.
		default:
			this.titleLabel.Text = "Downloading Video";
			this.fileTextBox.Text = this.infoText;
			if (this.progressBar.ProgressBarStyle != ProgressBarStyle.Continuous)
			{
				this.progressBar.ProgressBarStyle = ProgressBarStyle.Continuous;
				return;
			}
			break;
		}
	}
	/// <summary>
	/// The text must not be null, because Contains runs on it after it is displayed. Any text
	/// containing "[error]" also replaces the title with a failure message.
	/// </summary>
	private void SetInfoText(string text)
	{
		if (base.InvokeRequired)
		{
			base.Invoke(new DownloadStatusSink.InfoTextDelegate(this.SetInfoText), new object[]
			{
				text
			});
			return;
		}
		this.fileTextBox.Text = text;
		if (text.Contains("[error]"))
		{
			this.titleLabel.Text = "Video Download Failed!";
		}
	}
	/// <summary>
	/// A title containing "[error]" is replaced by the fixed failure message rather than shown as
	/// given.
	/// </summary>
	private void SetTitle(string text)
	{
		if (base.InvokeRequired)
		{
			base.Invoke(new DownloadStatusSink.StatusDelegate(this.SetTitle), new object[]
			{
				text
			});
			return;
		}
		this.titleLabel.Text = text;
		if (text.Contains("[error]"))
		{
			this.titleLabel.Text = "Video Download Failed!";
		}
	}
	private void SetOpacity(float newValue)
	{
		if (base.InvokeRequired)
		{
			base.Invoke(new DownloadStatusSink.OpacityDelegate(this.SetOpacity), new object[]
			{
				newValue
			});
			return;
		}
		base.Opacity = (double)newValue;
	}
	private void CloseForm()
	{
		if (base.InvokeRequired)
		{
			base.Invoke(new DownloadStatusSink.CloseDelegate(this.CloseForm), new object[0]);
			return;
		}
		base.Close();
	}
	/// <summary>
	/// The search starts from the first screen. Settings 0 and 2 pick the working area that reaches
	/// furthest right and align the window's right edge with it; for example, areas ending at 1920
	/// and 3840 with a width of 329 give Left = 3511. Settings 1 and 3 compare left edges and set
	/// Left to the chosen screen's left. Settings 2 and 3 also place the bottom edge on the working
	/// area's bottom, and any other value leaves the window unmoved.
	/// </summary>
	internal static void PositionWindow(Form window)
	{
		Screen screen;
		screen = Screen.AllScreens[0];
		Screen[] screens;
		int alertLocation = Settings.Default.AlertLocation;
		switch (alertLocation)
		{
		case 0:
			screens = Screen.AllScreens;
			for (int i = 0; i < screens.Length; i++)
			{
				Screen screen3 = screens[i];
				if (screen3.WorkingArea.Right > screen.WorkingArea.Right)
				{
					screen = screen3;
				}
			}
			window.Left = screen.WorkingArea.Right - window.Width;
			return;
		case 1:
			screens = Screen.AllScreens;
			for (int i = 0; i < screens.Length; i++)
			{
				Screen screen4 = screens[i];
				if (screen4.WorkingArea.Left > screen.WorkingArea.Left)
				{
					screen = screen4;
				}
			}
			window.Left = screen.WorkingArea.Left;
			return;
		case 2:
			screens = Screen.AllScreens;
			for (int i = 0; i < screens.Length; i++)
			{
				Screen screen5 = screens[i];
				if (screen5.WorkingArea.Right > screen.WorkingArea.Right)
				{
					screen = screen5;
				}
			}
			window.Left = screen.WorkingArea.Right - window.Width;
			window.Top = screen.WorkingArea.Bottom - window.Height;
			return;
		case 3:
			screens = Screen.AllScreens;
			for (int i = 0; i < screens.Length; i++)
			{
				Screen screen6 = screens[i];
				if (screen6.WorkingArea.Left > screen.WorkingArea.Left)
				{
					screen = screen6;
				}
			}
			window.Left = screen.WorkingArea.Left;
			window.Top = screen.WorkingArea.Bottom - window.Height;
			return;
		default:
			return;
		}
	}
	/// <summary>
	/// Waits 250 ms before starting the fade-out.
	/// </summary>
	private void DelayedFadeOut(object wParam)
	{
		Thread.Sleep(250);
		this.FadeOut(wParam);
	}
	private void FadeIn(object wParam)
	{
		try
		{
			// Takes about 20 steps of 35 ms each. Only values below 1 are applied, and any
			// exception thrown by a step ends the fade silently.
			for (float num = 0f; num < 1f; num += 0.05f)
			{
				this.SetOpacity(num);
				Thread.Sleep(35);
			}
		}
		catch
		{
		}
	}
	private void FadeOut(object wParam)
	{
		try
		{
			// Takes about 20 steps down from 1 and then closes the form. An exception in a step
			// skips the close.
			for (float num = 1f; num > 0f; num -= 0.05f)
			{
				this.SetOpacity(num);
				Thread.Sleep(35);
			}
			this.CloseForm();
		}
		catch
		{
		}
	}
	private void IgnoreButtonClick(object sender, EventArgs e)
	{
		if (this.ignoreButton.Text == "Copy URL")
		{
			// The URL must contain '='. For example, "…watch?v=abc" splits into two pieces and
			// "abc" is used to rebuild the copied link.
			string[] array = this.videoUrl.Split(Convert.ToChar("="));
			Clipboard.SetText("http://www.youtube.com/watch?v=" + array[1]);
			ThreadPool.QueueUserWorkItem(new WaitCallback(this.DelayedFadeOut));
		}
		if (this.ignoreButton.Text == "Close")
		{
			ThreadPool.QueueUserWorkItem(new WaitCallback(this.DelayedFadeOut));
		}
	}
	private void StartButtonClick(object sender, EventArgs e)
	{
		// The button's caption selects its action. "Download Now" swaps the buttons for progress
		// controls and starts a background thread, so the download does not keep the process alive
		// on exit.
		if (this.startButton.Text == "Download Now")
		{
			this.startButton.Visible = false;
			this.ignoreButton.Visible = false;
			this.progressSpinner.Visible = true;
			this.progressBar.Visible = true;
			this.progressBar.Enabled = true;
			this.progressSpinner.Enabled = true;
			base.TopMost = true;
			Thread thread = new Thread(new ThreadStart(this.RunDownload));
			thread.IsBackground = true;
			thread.Start();
		}
		if (this.startButton.Text == "Play Now")
		{
			Process.Start(this.outputPath);
			ThreadPool.QueueUserWorkItem(new WaitCallback(this.DelayedFadeOut));
		}
	}
	/// <summary>
	/// Queues ResolveVideo and then polls every 200 ms, showing the GettingInfo marquee, until the
	/// job leaves Idle. After a 1.5 s pause it starts the job and, while the job is Busy, pushes
	/// each percentage below 100 as a Downloading update.
	/// </summary>
	private void RunDownload()
	{
		VideoDownloadJob job = new VideoDownloadJob(this.videoUrl, this);
		ThreadPool.QueueUserWorkItem(new WaitCallback(job.ResolveVideo));
		job.state = VideoDownloadJob.JobState.Idle;
		while (job.state == VideoDownloadJob.JobState.Idle)
		{
			Thread.Sleep(200);
			this.UpdateProgress(0, DownloadStatusSink.DownloadStage.GettingInfo);
		}
		this.SetTitle("Downloading Video");
		this.SetInfoText(this.infoText);
		Thread.Sleep(1500);
		job.Start();
		while (job.state == VideoDownloadJob.JobState.Busy)
		{
			if (job.progressPercent != 100)
			{
				this.UpdateProgress(job.progressPercent, DownloadStatusSink.DownloadStage.Downloading);
				Thread.Sleep(50);
			}
		}
		// The output path is read before the job is disposed, and it is what the conversion step
		// and "Play Now" use.
		this.outputPath = job.GetOutputPath();
		job.Dispose();
		if (Settings.Default.YT_AutoConvertToMp3)
		{
			new FfmpegInstaller(this.outputPath, this);
		}
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Both buttons are visible at start and sit over the progress controls' row. Load is wired
	/// here, so FormLoaded triggers the fade-in and positioning.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DownloadStatusSink));
		this.titleLabel = new MetroLabel();
		this.fileTextBox = new MetroTextBox();
		this.pictureBox = new PictureBox();
		this.progressSpinner = new MetroProgressSpinner();
		this.progressBar = new MetroProgressBar();
		this.startButton = new MetroButton();
		this.ignoreButton = new MetroButton();
		((ISupportInitialize)this.pictureBox).BeginInit();
		base.SuspendLayout();
		this.titleLabel.AutoSize = true;
		this.titleLabel.FontSize = MetroLabelSize.Tall;
		this.titleLabel.Location = new Point(82, 28);
		this.titleLabel.Name = "mDownloadTitle";
		this.titleLabel.Size = new Size(154, 25);
		this.titleLabel.TabIndex = 4;
		this.titleLabel.Text = "Initialising...";
		this.fileTextBox.Lines = new string[0];
		this.fileTextBox.Location = new Point(82, 56);
		this.fileTextBox.MaxLength = 32767;
		this.fileTextBox.Multiline = true;
		this.fileTextBox.Name = "mDownloadFile";
		this.fileTextBox.PasswordChar = '\0';
		this.fileTextBox.ScrollBars = ScrollBars.None;
		this.fileTextBox.SelectedText = string.Empty;
		this.fileTextBox.Size = new Size(236, 39);
		this.fileTextBox.TabIndex = 5;
		this.fileTextBox.UseSelectable = true;
		this.pictureBox.Image = (Image)ImageResources2.GetBitmap15();
		this.pictureBox.Location = new Point(10, 28);
		this.pictureBox.Name = "downloader";
		this.pictureBox.Size = new Size(66, 96);
		this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
		this.pictureBox.TabIndex = 3;
		this.pictureBox.TabStop = false;
		this.progressSpinner.Location = new Point(282, 101);
		this.progressSpinner.Maximum = 100;
		this.progressSpinner.Name = "mDownloadSpinner";
		this.progressSpinner.Size = new Size(24, 23);
		this.progressSpinner.TabIndex = 6;
		this.progressSpinner.UseSelectable = true;
		this.progressBar.Location = new Point(82, 101);
		this.progressBar.Name = "mDownloadProgress";
		this.progressBar.ProgressBarStyle = ProgressBarStyle.Marquee;
		this.progressBar.Size = new Size(194, 23);
		this.progressBar.TabIndex = 7;
		this.startButton.Location = new Point(202, 101);
		this.startButton.Name = "mDownloadStart";
		this.startButton.Size = new Size(116, 30);
		this.startButton.TabIndex = 10;
		this.startButton.Text = "Download Now";
		this.startButton.UseSelectable = true;
		this.startButton.Click += new EventHandler(this.StartButtonClick);
		this.ignoreButton.Location = new Point(80, 101);
		this.ignoreButton.Name = "mDownloadIgnore";
		this.ignoreButton.Size = new Size(116, 30);
		this.ignoreButton.TabIndex = 9;
		this.ignoreButton.Text = "Copy URL";
		this.ignoreButton.UseSelectable = true;
		this.ignoreButton.Click += new EventHandler(this.IgnoreButtonClick);
		base.ClientSize = new Size(329, 147);
		base.ControlBox = false;
		base.Controls.Add(this.ignoreButton);
		base.Controls.Add(this.startButton);
		base.Controls.Add(this.progressBar);
		base.Controls.Add(this.progressSpinner);
		base.Controls.Add(this.fileTextBox);
		base.Controls.Add(this.titleLabel);
		base.Controls.Add(this.pictureBox);
		base.DisplayHeader = false;
		base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "downloader";
		base.Padding = new Padding(20, 30, 20, 20);
		base.Resizable = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.Manual;
		base.Style = MetroColorStyle.Orange;
		base.TopMost = true;
		base.Load += new EventHandler(this.FormLoaded);
		((ISupportInitialize)this.pictureBox).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
