/*
 * Runs as a hidden tray form that turns hotkey window messages and tray menu clicks into screen
 * captures, audio recordings and upload notices. Startup is split: StartBackgroundWork queues
 * folder and registry work and creates the history store and an idle Audio; RegisterHotkeys reads
 * this.Handle; OnFormLoad hides the form and calls StartServices. A one-second timer then polls
 * shared state (recording progress, pendingLinkCopy, clipboard text) on the UI thread. Every
 * capture path shares the flag behind Program.GetStartupChecked/SetStartupChecked, so a capture
 * requested while another is running is ignored.
 */
using static BlitzSound.Extensions.Settings.Snapshot;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using BlitzSound;
using BlitzSound.Libs;

using sBlitzCore.Core;
using sBlitzCore.Recording;

using MetroFramework;
using MetroFramework.Forms;
using MetroFramework.Controls;

public sealed class AppFlags : Form
{
	public AppFlags()
	{
		this.InitializeComponent();
	}

	internal void StartBackgroundWork()
	{
		// Both items run on pool threads alongside the lines below; nothing here waits for them or
		// orders them.
		ThreadPool.QueueUserWorkItem(new WaitCallback(AppFolders.OnStartup));
		ThreadPool.QueueUserWorkItem(new WaitCallback(AppUtilities.SyncStartupRegistry));
		this.historyLog = new HistoryStore();
		// Gives audio a non-null value before the first toggle, since the toggle paths and the
		// timer tick read audio.isRecording.
		this.audio = new Audio(string.Empty);
	}

	internal void RegisterHotkeys()
	{
		this.hotkeyManager = new sBlitzCore.Core.HotkeyManager(this.Handle);
		// Each of the three bindings is registered only when its setting is not 5, and all three
		// calls pass 0 as the first argument.
		if (BlitzSound.Properties.Settings.Default.Bind_Screenshot != 5)
		{
			int num = this.hotkeyManager.Register(0, AppUtilities.GetHotKey(BlitzSound.Properties.Settings.Default.Bind_Screenshot));
			num.ToString();
		}
		if (BlitzSound.Properties.Settings.Default.Bind_RecordAudio != 5)
		{
			int num2 = this.hotkeyManager.Register(0, AppUtilities.GetHotKey(BlitzSound.Properties.Settings.Default.Bind_RecordAudio));
			num2.ToString();
		}
		if (BlitzSound.Properties.Settings.Default.Bind_ScreenshotSelected != 5)
		{
			int num3 = this.hotkeyManager.Register(0, AppUtilities.GetHotKey(BlitzSound.Properties.Settings.Default.Bind_ScreenshotSelected));
			num3.ToString();
		}
	}

	internal void StartServices()
	{
		// The timer starts before isReady is set, but its first tick comes 1000 ms later on this
		// UI thread, so the tick body never runs before isReady is true.
		this.idleTimer.Start();
		ShowNotice(5000, HelpTextProvider.GetHelpText(HelpTopic.Title), HelpTextProvider.GetHelpText(HelpTopic.Message), MessageKind.Logo, false);
		this.trayIcon.Text = "BlitzSound " + BlitzSound.Libs.Functions.FormatVersion(Assembly.GetExecutingAssembly());
		// A background thread, so a pending update check does not keep the process alive on exit.
		new Thread(new ThreadStart(this.CheckForUpdates))
		{
			IsBackground = true
		}.Start();
		this.isReady = true;
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		// Minimized and hidden so that only the tray icon stays visible.
		base.WindowState = FormWindowState.Minimized;
		if (base.Visible)
		{
			this.Hide();
		}
		this.StartServices();
	}

	protected override void WndProc(ref Message m)
	{
		// The wParam is turned into its decimal text and matched: "787" captures with
		// CaptureScreen(true), "788" toggles recording, "789" captures with CaptureScreen(false)
		// inside a try. Every message, matched or not, still reaches base.WndProc.
		if (m.Msg == 786)
		{
			string s = m.WParam.ToString();
			string text;
			if ((text = s) != null)
			{
				if (text == "787")
				{
					if (!Program.GetStartupChecked())
					{
						Program.SetStartupChecked(true);
						Image image = SelectionOverlayForm.CaptureScreen(true);
						string text2 = AppFolders.NextFreeFilePath();
						image.Save(text2, ImageFormat.Png);
						// With Paranoia off the file goes straight to HandleSavedScreenshot; with
						// it on, a modal PreviewDialog opens on the saved file instead.
						if (!Default.Paranoia)
						{
							this.HandleSavedScreenshot(text2, false);
						}
						else
						{
							image.Save(text2, ImageFormat.Png);
							using (PreviewDialog previewDialog = new PreviewDialog(this, text2))
							{
								previewDialog.ShowDialog();
							}
						}
						Program.SetStartupChecked(false);
					}
				}
				else if (text == "788")
				{
					this.Hide();
					// On stop, the history entry is written from the current Audio's file and time
					// before StopRecord, and the alert created at start is reused. On start, a
					// fresh Audio is built on a path from AppFolders.BuildLogEntry.
					if (this.audio.isRecording)
					{
						this.historyLog.AddRecording(this.audio.recordFile, DateTime.Now, this.audio.recordTime);
						this.audio.StopRecord();
						this.recordingAlert.ShowMessage(lang.f.RecordStop_Title, HelpTextProvider.GetHelpText(HelpTopic.Record_Saved) + Environment.NewLine + this.audio.GetFileName(), MessageKind.OK, 3500);
					}
					else
					{
						this.recordingAlert = new AlertForm(string.Empty, lang.f.RecordStart_Title, lang.f.RecordStart_Message, MessageKind.INFO, 32000);
						this.recordingAlert.Show();
						this.audio = new Audio(AppFolders.BuildLogEntry());
						this.audio.StartRecord();
					}
				}
				else if (text == "789")
				{
					if (!Program.GetStartupChecked())
					{
						Program.SetStartupChecked(true);
						try
						{
							Image image2 = SelectionOverlayForm.CaptureScreen(false);
							string text3 = AppFolders.NextFreeFilePath();
							if (!Default.Paranoia)
							{
								image2.Save(text3, ImageFormat.Png);
								this.HandleSavedScreenshot(text3, false);
							}
							else
							{
								image2.Save(text3, ImageFormat.Png);
								using (PreviewDialog previewDialog2 = new PreviewDialog(this, text3))
								{
									previewDialog2.ShowDialog();
								}
							}
						}
						catch (Exception)
						{
						}
						Program.SetStartupChecked(false);
					}
				}
			}
		}
		base.WndProc(ref m);
	}

	internal void HandleSavedScreenshot(string filePath, bool isImgur)
	{
		// Three outcomes: with SS_Upload set, an info notice then an Uploader; otherwise with
		// isImgur, an Uploader then a progress notice; otherwise only a 4000 ms notice. Every
		// caller here passes isImgur as false.
		if (BlitzSound.Properties.Settings.Default.SS_Upload)
		{
			this.ShowNotice(1500, HelpTextProvider.GetHelpText(HelpTopic.SS_UploadTitle), HelpTextProvider.GetHelpText(HelpTopic.SS_UploadMessage), MessageKind.INFO, false);
			this.uploader = new Uploader(this, filePath, Path.GetFileName(filePath));
			return;
		}
		if (isImgur)
		{
			this.uploader = new Uploader(this, filePath, Path.GetFileName(filePath));
			this.ShowNotice(1500, HelpTextProvider.GetHelpText(HelpTopic.SS_UploadTitle), HelpTextProvider.GetHelpText(HelpTopic.SS_UploadMessage), MessageKind.Progress, false);
			return;
		}
		this.ShowNotice(4000, HelpTextProvider.GetHelpText(HelpTopic.SS_UploadTitle), HelpTextProvider.GetHelpText(HelpTopic.SS_PreUploadMessage), MessageKind.INFO, false);
	}

	private void ShowLinkGallery(object sender, EventArgs e)
	{
		new LinkGalleryForm(this).Show();
	}

	internal void ShowTrayBalloon(int timeout, string title, string text, ToolTipIcon icon)
	{
		// Called off the UI thread, the call is re-posted synchronously through Invoke with the
		// arguments boxed in order, then returns.
		if (base.InvokeRequired)
		{
			base.Invoke(new AppFlags.BalloonTipDelegate(this.ShowTrayBalloon), new object[]
			{
				timeout,
				title,
				text,
				icon
			});
			return;
		}
		this.trayIcon.ShowBalloonTip(timeout, title, text, icon);
	}

	internal void ShowNotice(int duration, string title, string message, MessageKind kind, bool exitAfterClose)
	{
		if (base.InvokeRequired)
		{
			base.Invoke(new AppFlags.NoticeDelegate(this.ShowNotice), new object[]
			{
				duration,
				title,
				message,
				kind,
				exitAfterClose
			});
			return;
		}
		AlertForm alertForm = new AlertForm(lang.f.Settings_BalloonText, title, message, kind, duration);
		// exitAfterClose shows the alert modally and exits the application once it is closed;
		// otherwise the alert is shown without blocking.
		if (exitAfterClose)
		{
			alertForm.ShowDialog();
			Application.Exit();
			return;
		}
		alertForm.Show();
	}

	private void CaptureScreenshotClick(object sender, EventArgs e)
	{
		if (!Program.GetStartupChecked())
		{
			Program.SetStartupChecked(true);
			try
			{
				Image image = SelectionOverlayForm.CaptureScreen(false);
				string text = AppFolders.NextFreeFilePath();
				if (!Default.Paranoia)
				{
					image.Save(text, ImageFormat.Png);
					this.HandleSavedScreenshot(text, false);
				}
				else
				{
					image.Save(text, ImageFormat.Png);
					using (PreviewDialog previewDialog = new PreviewDialog(this, text))
					{
						previewDialog.ShowDialog();
					}
				}
			}
			catch (Exception)
			{
			}
			Program.SetStartupChecked(false);
		}
	}

	/// <summary>
	/// Same toggle as the "788" message branch in WndProc.
	/// </summary>
	private void ToggleRecordingClick(object sender, EventArgs e)
	{
		this.Hide();
		if (this.audio.isRecording)
		{
			this.historyLog.AddRecording(this.audio.recordFile, DateTime.Now, this.audio.recordTime);
			this.audio.StopRecord();
			this.recordingAlert.ShowMessage(lang.f.RecordStop_Title, HelpTextProvider.GetHelpText(HelpTopic.Record_Saved) + Environment.NewLine + this.audio.GetFileName(), MessageKind.OK, 3500);
			return;
		}
		this.recordingAlert = new AlertForm(string.Empty, lang.f.RecordStart_Title, lang.f.RecordStart_Message, MessageKind.INFO, 32000);
		this.recordingAlert.Show();
		this.audio = new Audio(AppFolders.BuildLogEntry());
		this.audio.StartRecord();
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
	/// Each tick hides the form and forces a collection; with isReady it refreshes the recording
	/// alert, shows the imgur notice once by setting the logging flag, and consumes pendingLinkCopy
	/// by copying or opening uploader.ShareLink. With YT_AutoDownload, clipboard text containing
	/// "youtube.com/watch" is cleared and handed to DownloadStatusSink; in MP3 mode only the text
	/// before the first "#t" is used, e.g. "…watch?v=x#t=30" gives "…watch?v=x". Exit clears
	/// isReady and stops the timer before closing.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AppFlags));
		this.trayIcon = new NotifyIcon(this.components);
		this.trayMenu = new MetroContextMenu(this.components);
		this.idleTimer = new System.Windows.Forms.Timer(this.components);
		this.screenshotMenuItem = new ToolStripMenuItem();
		this.fullscreenMenuItem = new ToolStripMenuItem();
		this.quickCaptureMenuItem = new ToolStripMenuItem();
		this.recordMenuItem = new ToolStripMenuItem();
		this.folderMenuItem = new ToolStripMenuItem();
		this.settingsMenuItem = new ToolStripMenuItem();
		this.updateMenuItem = new ToolStripMenuItem();
		this.galleryMenuItem = new ToolStripMenuItem();
		this.exitMenuItem = new ToolStripMenuItem();
		this.separator1 = new ToolStripSeparator();
		this.separator2 = new ToolStripSeparator();
		this.trayMenu.SuspendLayout();
		base.SuspendLayout();
		this.trayIcon.ContextMenuStrip = this.trayMenu;
		this.trayIcon.Icon = (Icon)componentResourceManager.GetObject("hw.Icon");
		this.trayIcon.Text = "BlitzSound";
		this.trayIcon.Visible = true;
		this.trayMenu.Items.AddRange(new ToolStripItem[]
		{
			this.folderMenuItem,
			this.separator1,
			this.screenshotMenuItem,
			this.separator2,
			this.settingsMenuItem,
			this.updateMenuItem,
			this.galleryMenuItem,
			this.exitMenuItem
		});
		this.trayMenu.Name = "hy";
		this.trayMenu.Size = new Size(175, 170);
		this.trayMenu.Style = MetroColorStyle.Orange;
		this.trayMenu.UseStyleColors = true;
		this.idleTimer.Interval = 1000;
		this.idleTimer.Tick += new EventHandler(delegate(object sender, EventArgs e)
		{
			if (base.Visible)
			{
				this.Hide();
			}
			GC.Collect();
			GC.WaitForPendingFinalizers();
			if (this.isReady)
			{
				if (this.audio.isRecording)
				{
					this.recordingAlert.ShowMessage(lang.f.RecordProgress_Title, lang.f.RecordProgress_Message + this.audio.GetRecTime(), MessageKind.INFO, 32000);
				}
				if (Program.GetUpdateChecked() && !Program.GetLoggingEnabled())
				{
					this.ShowNotice(1000, lang.f.Clipboard_ImgurTitle, HelpTextProvider.GetHelpText(HelpTopic.Clipboard_ImgurMessage), MessageKind.Progress, false);
					Program.SetLoggingEnabled(true);
				}
				if (this.pendingLinkCopy)
				{
					this.pendingLinkCopy = false;
					this.ShowNotice(5000, lang.f.Clipboard_Title, HelpTextProvider.GetHelpText(HelpTopic.Clipboard_CopyMessage), MessageKind.OK, false);
					try
					{
						if (AppFlags.copyLinkOnUpload)
						{
							Clipboard.SetText(this.uploader.ShareLink);
						}
						if (BlitzSound.Properties.Settings.Default.SS_CopyLinkOpen)
						{
							Process.Start(this.uploader.ShareLink);
						}
					}
					catch
					{
					}
				}
				if (BlitzSound.Properties.Settings.Default.YT_AutoDownload)
				{
					try
					{
						string text = Clipboard.GetText();
						if (text.Contains("youtube.com/watch"))
						{
							Clipboard.Clear();
							if (BlitzSound.Properties.Settings.Default.YT_AutoConvertToMp3)
							{
								string[] array = text.Split(new string[] { "#t" }, StringSplitOptions.None);
								new DownloadStatusSink(array[0], true).Show();
							}
							else
							{
								new DownloadStatusSink(text, false).Show();
							}
						}
						text = null;
					}
					catch (Exception)
					{
					}
				}
			}
		});
		this.screenshotMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.fullscreenMenuItem,
			this.quickCaptureMenuItem,
			this.recordMenuItem
		});
		this.screenshotMenuItem.Image = ImageResources2.GetBitmap13();
		this.screenshotMenuItem.Name = "ie";
		this.screenshotMenuItem.Size = new Size(174, 22);
		this.screenshotMenuItem.Text = "Screenshot";
		this.fullscreenMenuItem.Name = "ig";
		this.fullscreenMenuItem.Size = new Size(163, 22);
		this.fullscreenMenuItem.Text = lang.f.Screenshot_Fullscreen;
		this.fullscreenMenuItem.Click += new EventHandler(delegate(object sender, EventArgs e)
		{
			if (!Program.GetStartupChecked())
			{
				Program.SetStartupChecked(true);
				Image image = SelectionOverlayForm.CaptureScreen(true);
				string text2 = AppFolders.NextFreeFilePath();
				image.Save(text2, ImageFormat.Png);
				if (!Default.Paranoia)
				{
					this.HandleSavedScreenshot(text2, false);
				}
				else
				{
					image.Save(text2, ImageFormat.Png);
					using (PreviewDialog previewDialog = new PreviewDialog(this, text2))
					{
						previewDialog.ShowDialog();
					}
				}
				Program.SetStartupChecked(false);
			}
		});
		this.quickCaptureMenuItem.Name = "ih";
		this.quickCaptureMenuItem.Size = new Size(163, 22);
		this.quickCaptureMenuItem.Text = lang.f.Screenshot_FullscreenEasyPeasy;
		this.quickCaptureMenuItem.Click += new EventHandler(this.CaptureScreenshotClick);
		this.recordMenuItem.Name = "ii";
		this.recordMenuItem.Size = new Size(163, 22);
		this.recordMenuItem.Text = lang.f.Screenshot_Selected;
		this.recordMenuItem.Click += new EventHandler(this.ToggleRecordingClick);
		this.folderMenuItem.Image = ImageResources2.GetBitmap10();
		this.folderMenuItem.Name = "ib";
		this.folderMenuItem.Size = new Size(174, 22);
		this.folderMenuItem.Text = lang.f.Menu_ScreenshotFolder;
		this.folderMenuItem.Click += new EventHandler(delegate(object sender, EventArgs e)
		{
			Process.Start(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BlitzSound");
		});
		this.settingsMenuItem.Image = ImageResources2.GetBitmap12();
		this.settingsMenuItem.Name = "id";
		this.settingsMenuItem.Size = new Size(174, 22);
		this.settingsMenuItem.Text = lang.f.Menu_SettingsReset;
		this.settingsMenuItem.Click += new EventHandler(delegate(object sender, EventArgs e)
		{
			new SettingsForm().ShowDialog();
		});
		this.updateMenuItem.Image = ImageResources2.GetBitmap14();
		this.updateMenuItem.Name = "ic";
		this.updateMenuItem.Size = new Size(174, 22);
		this.updateMenuItem.Text = lang.f.Menu_UpdatesCheck;
		this.updateMenuItem.Click += new EventHandler(delegate(object sender, EventArgs e)
		{
			new Thread(new ThreadStart(delegate()
			{
				AppUtilities.NotifyUpdateStatus(true, this);
			}))
			{
				IsBackground = true
			}.Start();
		});
		this.galleryMenuItem.Image = ImageResources2.GetBitmap07();
		this.galleryMenuItem.Name = "hz";
		this.galleryMenuItem.Size = new Size(174, 22);
		this.galleryMenuItem.Text = lang.f.Menu_Settings;
		this.galleryMenuItem.Click += new EventHandler(this.ShowLinkGallery);
		this.exitMenuItem.Image = ImageResources2.GetBitmap06();
		this.exitMenuItem.Name = "ia";
		this.exitMenuItem.Size = new Size(174, 22);
		this.exitMenuItem.Text = lang.f.Menu_Exit;
		this.exitMenuItem.Click += new EventHandler(delegate(object sender, EventArgs e)
		{
			this.isReady = false;
			this.idleTimer.Stop();
			this.uploader = null;
			this.audio = null;
			this.historyLog = null;
			GC.SuppressFinalize(this);
			base.Close();
			Application.Exit();
		});
		this.separator1.Name = "ij";
		this.separator1.Size = new Size(171, 6);
		this.separator2.Name = "ik";
		this.separator2.Size = new Size(171, 6);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(379, 180);
		base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "FormMain";
		base.ShowInTaskbar = false;
		this.Text = lang.f.Title;
		base.Load += new EventHandler(this.OnFormLoad);
		this.trayMenu.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	private void CheckForUpdates()
	{
		// Passes false, where the update menu item passes true.
		AppUtilities.NotifyUpdateStatus(false, this);
	}

	private sBlitzCore.Core.HotkeyManager hotkeyManager;

	private Audio audio;

	/// <summary>
	/// Created when recording starts and reused for progress and stop messages.
	/// </summary>
	private AlertForm recordingAlert;

	private Uploader uploader;

	internal HistoryStore historyLog;

	/// <summary>
	/// Set by StartServices and cleared by the exit item; gates the whole timer tick body.
	/// </summary>
	internal bool isReady;

	/// <summary>
	/// Read and reset by the timer tick, which then shows the copy notice once.
	/// </summary>
	internal bool pendingLinkCopy;

	internal bool UploadSuccess;

	internal bool isShuttingDown;

	internal bool isReadyToExit;

	/// <summary>
	/// Read once when the type is initialized from SS_CopyLink, so later changes to that setting
	/// only apply if this field is assigned.
	/// </summary>
	internal static bool copyLinkOnUpload = BlitzSound.Properties.Settings.Default.SS_CopyLink;

	private IContainer components;

	private NotifyIcon trayIcon;

	private System.Windows.Forms.Timer idleTimer;

	private MetroContextMenu trayMenu;

	private ToolStripMenuItem galleryMenuItem;

	private ToolStripMenuItem exitMenuItem;

	private ToolStripMenuItem folderMenuItem;

	private ToolStripMenuItem updateMenuItem;

	private ToolStripMenuItem settingsMenuItem;

	private ToolStripMenuItem screenshotMenuItem;

	private ToolStripMenuItem fullscreenMenuItem;

	private ToolStripMenuItem quickCaptureMenuItem;

	private ToolStripMenuItem recordMenuItem;

	private ToolStripSeparator separator1;

	private ToolStripSeparator separator2;

	/// <summary>
	/// Both delegates match the method they wrap, so Invoke can re-enter it on the UI thread.
	/// </summary>
	private delegate void BalloonTipDelegate(int timeout, string title, string text, ToolTipIcon icon);

	private delegate void NoticeDelegate(int duration, string title, string message, MessageKind kind, bool exitAfterClose);
}
