using System;
using System.Windows.Forms;

public sealed class SettingsForm : MetroFramework.Forms.MetroForm {
    private global::System.ComponentModel.IContainer components;
    private MetroFramework.Controls.MetroTabControl wdgContainerControl;
    private MetroFramework.Controls.MetroTabPage tabHotkeys;
    private MetroFramework.Controls.MetroTabPage tabLang;
    private MetroFramework.Controls.MetroButton btnSave;
    private MetroFramework.Controls.MetroButton btnClose;
    private MetroFramework.Controls.MetroPanel panelHK;
    private MetroFramework.Controls.MetroLabel infoHKLabel;
    private MetroFramework.Controls.MetroComboBox metroComboBox1;
    private MetroFramework.Controls.MetroLabel lblClipComboBox;
    private MetroFramework.Controls.MetroLabel infoIntLabel;
    private MetroFramework.Controls.MetroPanel panelInt;
    private MetroFramework.Controls.MetroCheckBox intInstallAutoUpdateButton;
    private MetroFramework.Controls.MetroCheckBox intInstallRunAtSsartup;
    private MetroFramework.Controls.MetroLabel infoInwindowLabel;
    private MetroFramework.Controls.MetroLabel hkInwindowLabel;
    private MetroFramework.Controls.MetroPanel panelInwindow;
    private MetroFramework.Controls.MetroLabel lblScreenshotOffComboBox;
    private MetroFramework.Controls.MetroComboBox hkInWindowAudio;
    private MetroFramework.Controls.MetroLabel labelInpLoc;
    private MetroFramework.Controls.MetroComboBox hkScreenshotAreaCombobox;
    private MetroFramework.Controls.MetroLabel labelHp;
    private MetroFramework.Controls.MetroComboBox hkScreenshotCombobox;
    private MetroFramework.Controls.MetroLabel hkInAppLabel;
    private MetroFramework.Controls.MetroLabel labelWrSup;
    private MetroFramework.Drawing.Html.HtmlToolTip tooltipcontroler;
    private MetroFramework.Controls.MetroPanel panelYT;
    private MetroFramework.Controls.MetroCheckBox YT_IsAutoConvertable;
    private MetroFramework.Controls.MetroCheckBox YT_AutoDownload;
    private MetroFramework.Controls.MetroLabel YT_Info;
    private MetroFramework.Controls.MetroLabel YT_Label;
    private MetroFramework.Controls.MetroComboBox hkStartScreenshotComboBox;
    private MetroFramework.Controls.MetroLabel lblStartScreenshotComboBox;
    private MetroFramework.Controls.MetroTabPage tabAdvanced;
    private MetroFramework.Controls.MetroPanel panelView;
    private MetroFramework.Controls.MetroCheckBox SS_SaveAsHistory;
    private MetroFramework.Controls.MetroCheckBox SS_AfterUploadCopyLinkAndOpen;
    private MetroFramework.Controls.MetroCheckBox SS_AfterUploadCopyLink;
    private MetroFramework.Controls.MetroCheckBox SS_UploadImage;
    private MetroFramework.Controls.MetroLabel ssInfoAfterCheckboxes;
    private MetroFramework.Controls.MetroLabel ssInfo;
    private MetroFramework.Controls.MetroPanel metroPanel1;
    private MetroFramework.Controls.MetroLabel ssInfo2;
    private MetroFramework.Controls.MetroLabel infoSSLabel;
    private MetroFramework.Controls.MetroComboBox hkSelectionStyle;
    private MetroFramework.Controls.MetroLabel infoScreenshotLabel;
    private MetroFramework.Controls.MetroLabel lblBinder;
    private System.Windows.Forms.PictureBox pbColorPicker;
    private MetroFramework.Controls.MetroButton metroButton1;
    private MetroFramework.Controls.MetroPanel panelParanoia;
    private MetroFramework.Controls.MetroLabel infoParanoiaLabel;
    private MetroFramework.Controls.MetroLabel paranoiaLabel;
    private MetroFramework.Controls.MetroComboBox hkScreenshotParametr;
    private MetroFramework.Controls.MetroLabel lblParanoia;
    private MetroFramework.Components.MetroToolTip tooltip;
    
    public SettingsForm() {
        InitializeComponent();
    }

    private void setValues() {
        try {
            //int
            this.intInstallRunAtSsartup.Checked = global::BlitzSound.Properties.Settings.Default.Int_RunAtStartup;
            this.intInstallAutoUpdateButton.Checked = global::BlitzSound.Properties.Settings.Default.Int_AutoUpdate;
        
            //hk
            this.hkScreenshotCombobox.SelectedIndex = global::BlitzSound.Properties.Settings.Default.Bind_Screenshot;
            this.hkScreenshotAreaCombobox.SelectedIndex = global::BlitzSound.Properties.Settings.Default.Bind_ScreenshotSelected;
            this.hkInWindowAudio.SelectedIndex = global::BlitzSound.Properties.Settings.Default.Bind_RecordAudio;

            //YT
            this.YT_AutoDownload.Checked = global::BlitzSound.Properties.Settings.Default.YT_AutoDownload;
            this.YT_IsAutoConvertable.Checked = global::BlitzSound.Properties.Settings.Default.YT_AutoConvertToMp3;

            //SS
            this.SS_UploadImage.Checked = global::BlitzSound.Properties.Settings.Default.SS_Upload;
            this.SS_AfterUploadCopyLink.Checked = global::BlitzSound.Properties.Settings.Default.SS_CopyLink;
            this.SS_AfterUploadCopyLinkAndOpen.Checked = global::BlitzSound.Properties.Settings.Default.SS_CopyLinkOpen;
            this.SS_SaveAsHistory.Checked = global::BlitzSound.Properties.Settings.Default.SS_SaveHistory;

            if (global::BlitzSound.Extensions.Settings.Snapshot.Default.Paranoia) {
                this.hkScreenshotParametr.SelectedIndex = 1;
            } else {
                this.hkScreenshotParametr.SelectedIndex = 0;
            }

            this.pbColorPicker.BackColor = global::BlitzSound.Extensions.Settings.Snapshot.Default.SelectionColor;
            
            switch (global::BlitzSound.Extensions.Settings.Snapshot.Default.SelectionStyle) {
                case System.Drawing.Drawing2D.DashStyle.Dash:
                    this.hkSelectionStyle.SelectedIndex = 0;
                    break;
                case System.Drawing.Drawing2D.DashStyle.DashDot:
                    this.hkSelectionStyle.SelectedIndex = 1;
                    break;
                case System.Drawing.Drawing2D.DashStyle.DashDotDot:
                    this.hkSelectionStyle.SelectedIndex = 2;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Dot:
                    this.hkSelectionStyle.SelectedIndex = 3;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Solid:
                    this.hkSelectionStyle.SelectedIndex = 4;
                    break;
                default:
                    break;
            }

            //LANG
            this.metroComboBox1.SelectedIndex = global::BlitzSound.Properties.Settings.Default.Language;

            //ALERT
            this.hkStartScreenshotComboBox.SelectedIndex = global::BlitzSound.Properties.Settings.Default.AlertLocation;
    } catch {
            System.Windows.Forms.MessageBox.Show("Coś poszło nie tak. :( \n Stare wartości zostaną zresetowane!");
            
            global::BlitzSound.Properties.Settings.Default.Reset();
            global::BlitzSound.Properties.Settings.Default.Save();
            
            setValues();
        }
    }
    
    private void setSettingsLoad() {
        
        //INT (INTERFACE)
        global::BlitzSound.Properties.Settings.Default.Int_RunAtStartup = this.intInstallRunAtSsartup.Checked;
        global::BlitzSound.Properties.Settings.Default.Int_AutoUpdate = this.intInstallAutoUpdateButton.Checked;

        //HK (HOTKEYS)
        global::BlitzSound.Properties.Settings.Default.Bind_Screenshot = this.hkScreenshotCombobox.SelectedIndex;
        global::BlitzSound.Properties.Settings.Default.Bind_ScreenshotSelected = this.hkScreenshotAreaCombobox.SelectedIndex;
        global::BlitzSound.Properties.Settings.Default.Bind_RecordAudio = this.hkInWindowAudio.SelectedIndex;
        
        //YT
        global::BlitzSound.Properties.Settings.Default.YT_AutoDownload = this.YT_AutoDownload.Checked;
        global::BlitzSound.Properties.Settings.Default.YT_AutoConvertToMp3 = this.YT_IsAutoConvertable.Checked;

        //SS
        switch (this.hkSelectionStyle.SelectedIndex) {
            case 0: //Dash
                global::BlitzSound.Extensions.Settings.Snapshot.Default.SelectionStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                break;
            case 1:
                global::BlitzSound.Extensions.Settings.Snapshot.Default.SelectionStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                break;
            case 2:
                global::BlitzSound.Extensions.Settings.Snapshot.Default.SelectionStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                break;
            case 3:
                global::BlitzSound.Extensions.Settings.Snapshot.Default.SelectionStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                break;
            case 4:
                global::BlitzSound.Extensions.Settings.Snapshot.Default.SelectionStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                break;
            default:
                break;
        }

        global::BlitzSound.Properties.Settings.Default.SS_Upload = this.SS_UploadImage.Checked;
        global::BlitzSound.Properties.Settings.Default.SS_CopyLink = this.SS_AfterUploadCopyLink.Checked;
        global::BlitzSound.Properties.Settings.Default.SS_CopyLinkOpen = this.SS_AfterUploadCopyLinkAndOpen.Checked;
        global::BlitzSound.Properties.Settings.Default.SS_SaveHistory = SS_SaveAsHistory.Checked;


        switch (this.hkScreenshotParametr.SelectedIndex) {
            case 0: //ParanoiaMode: OFF
                global::BlitzSound.Extensions.Settings.Snapshot.Default.Paranoia = false;
                break;
            case 1: //ParanoiaMode: ON
                global::BlitzSound.Extensions.Settings.Snapshot.Default.Paranoia = true;
                break;
            default:
                break;
        }

        global::BlitzSound.Extensions.Settings.Snapshot.Default.Save();

        //LANG
        global::BlitzSound.Properties.Settings.Default.Language = this.metroComboBox1.SelectedIndex;

        //ALERT
        global::BlitzSound.Properties.Settings.Default.AlertLocation = this.hkStartScreenshotComboBox.SelectedIndex;
        global::BlitzSound.Properties.Settings.Default.Save();
    }

    private void onLoad(object sender, EventArgs e) {
        setValues();
    }
    
    private void onSave(object sender, EventArgs e) {

        string textltd = string.Empty;

        bool state = isCheckedHotkeys();

        if (state) {
            textltd = string.Format("Změny byly uloženy.{0}Některá nastavení vyžadují restart aplikace.{0}Nyní restartovat?", Environment.NewLine);
            
            var ltdResult = MetroFramework.MetroMessageBox.Show(this, textltd, "BlitzSOUND > Uložit změny", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            
            setSettingsLoad();
            
            if (ltdResult == DialogResult.Yes) {
                Application.Restart();
            } else {
                this.Close();
            }

        } else {
            textltd = string.Format("Změny byly uloženy!");
            
            MetroFramework.MetroMessageBox.Show(this, textltd, "BlitzSOUND > Uložit změny", MessageBoxButtons.OK, MessageBoxIcon.Information);
            
            setSettingsLoad();
            
            this.Close();
        }
    }

    private bool isCheckedHotkeys() {
        bool flag = false;
        
        if (global::BlitzSound.Properties.Settings.Default.Bind_RecordAudio != this.hkInWindowAudio.SelectedIndex) {
            flag = true;
        }
        
        if (global::BlitzSound.Properties.Settings.Default.Bind_Screenshot != this.hkScreenshotCombobox.SelectedIndex) {
            flag = true;
        }
        
        if (global::BlitzSound.Properties.Settings.Default.Bind_ScreenshotSelected != this.hkScreenshotAreaCombobox.SelectedIndex) {
            flag = true;
        }

        return flag;
    }
    
    private void onReset(object sender, EventArgs e) {
        
        string textltd = string.Format("Poklud budna pokrašovat, nastavení bude nenávratně smazáno.{0}{0}Opravdu odstranit všechna nastavení?", Environment.NewLine);
        
        var ltdResult = MetroFramework.MetroMessageBox.Show(this, textltd, "BlitzSOUND > Odstranit všechna nastavení", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
        
        if (ltdResult == DialogResult.Yes) {
            global::BlitzSound.Properties.Settings.Default.Reset();
            global::BlitzSound.Properties.Settings.Default.Save();

            this.onLoad(null, null);
        }
    }
    
    private void onPicker(object sender, EventArgs e) {
        System.Windows.Forms.ColorDialog colorDialog1 = new System.Windows.Forms.ColorDialog();

        //set values
        colorDialog1.AllowFullOpen = false;
        colorDialog1.ShowHelp = true;
        colorDialog1.Color = global::BlitzSound.Extensions.Settings.Snapshot.Default.SelectionColor;

        if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
            global::BlitzSound.Extensions.Settings.Snapshot.Default.SelectionColor = colorDialog1.Color; //set values
            this.pbColorPicker.BackColor = colorDialog1.Color;
        }
    }

    private void onFlash(object state) {
        try {
            float i = 0f;
            while (true) {
                if (i >= 1f) break;
                Flash(i);
                System.Threading.Thread.Sleep(35);
                i += 0.05f;
            }
        } catch { }
    }

    private delegate void SetOpacityDelegate(float value);
    
    private void Flash(float value) {
        if (this.InvokeRequired) {
            SetOpacityDelegate d = new SetOpacityDelegate(Flash);
            Invoke(d, new object[] { value });
        }
        else Opacity = value;
    }

    /// <summary>
    ///   Uvolněte všechny používané prostředky.
    /// </summary>
    /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    #region Windows Form Designer generated code
    
    /// <summary>
    ///    Jedná se o metodu podporující návrháře - neupravujte prosím pomocí editoru kódu
    ///    její obsah.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
        this.wdgContainerControl = new MetroFramework.Controls.MetroTabControl();
        this.tabHotkeys = new MetroFramework.Controls.MetroTabPage();
        this.panelInt = new MetroFramework.Controls.MetroPanel();
        this.intInstallAutoUpdateButton = new MetroFramework.Controls.MetroCheckBox();
        this.intInstallRunAtSsartup = new MetroFramework.Controls.MetroCheckBox();
        this.infoInwindowLabel = new MetroFramework.Controls.MetroLabel();
        this.hkInwindowLabel = new MetroFramework.Controls.MetroLabel();
        this.panelInwindow = new MetroFramework.Controls.MetroPanel();
        this.lblScreenshotOffComboBox = new MetroFramework.Controls.MetroLabel();
        this.hkInWindowAudio = new MetroFramework.Controls.MetroComboBox();
        this.labelInpLoc = new MetroFramework.Controls.MetroLabel();
        this.hkScreenshotAreaCombobox = new MetroFramework.Controls.MetroComboBox();
        this.labelHp = new MetroFramework.Controls.MetroLabel();
        this.hkScreenshotCombobox = new MetroFramework.Controls.MetroComboBox();
        this.hkInAppLabel = new MetroFramework.Controls.MetroLabel();
        this.labelWrSup = new MetroFramework.Controls.MetroLabel();
        this.panelHK = new MetroFramework.Controls.MetroPanel();
        this.hkStartScreenshotComboBox = new MetroFramework.Controls.MetroComboBox();
        this.lblStartScreenshotComboBox = new MetroFramework.Controls.MetroLabel();
        this.metroComboBox1 = new MetroFramework.Controls.MetroComboBox();
        this.lblClipComboBox = new MetroFramework.Controls.MetroLabel();
        this.infoHKLabel = new MetroFramework.Controls.MetroLabel();
        this.infoIntLabel = new MetroFramework.Controls.MetroLabel();
        this.tabLang = new MetroFramework.Controls.MetroTabPage();
        this.panelYT = new MetroFramework.Controls.MetroPanel();
        this.YT_IsAutoConvertable = new MetroFramework.Controls.MetroCheckBox();
        this.YT_AutoDownload = new MetroFramework.Controls.MetroCheckBox();
        this.YT_Info = new MetroFramework.Controls.MetroLabel();
        this.YT_Label = new MetroFramework.Controls.MetroLabel();
        this.tabAdvanced = new MetroFramework.Controls.MetroTabPage();
        this.panelParanoia = new MetroFramework.Controls.MetroPanel();
        this.hkScreenshotParametr = new MetroFramework.Controls.MetroComboBox();
        this.lblParanoia = new MetroFramework.Controls.MetroLabel();
        this.infoParanoiaLabel = new MetroFramework.Controls.MetroLabel();
        this.paranoiaLabel = new MetroFramework.Controls.MetroLabel();
        this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
        this.metroButton1 = new MetroFramework.Controls.MetroButton();
        this.pbColorPicker = new System.Windows.Forms.PictureBox();
        this.lblBinder = new MetroFramework.Controls.MetroLabel();
        this.hkSelectionStyle = new MetroFramework.Controls.MetroComboBox();
        this.infoScreenshotLabel = new MetroFramework.Controls.MetroLabel();
        this.ssInfo2 = new MetroFramework.Controls.MetroLabel();
        this.infoSSLabel = new MetroFramework.Controls.MetroLabel();
        this.panelView = new MetroFramework.Controls.MetroPanel();
        this.SS_SaveAsHistory = new MetroFramework.Controls.MetroCheckBox();
        this.SS_AfterUploadCopyLinkAndOpen = new MetroFramework.Controls.MetroCheckBox();
        this.SS_AfterUploadCopyLink = new MetroFramework.Controls.MetroCheckBox();
        this.SS_UploadImage = new MetroFramework.Controls.MetroCheckBox();
        this.ssInfoAfterCheckboxes = new MetroFramework.Controls.MetroLabel();
        this.ssInfo = new MetroFramework.Controls.MetroLabel();
        this.btnSave = new MetroFramework.Controls.MetroButton();
        this.btnClose = new MetroFramework.Controls.MetroButton();
        this.tooltipcontroler = new MetroFramework.Drawing.Html.HtmlToolTip();
        this.tooltip = new MetroFramework.Components.MetroToolTip();
        this.wdgContainerControl.SuspendLayout();
        this.tabHotkeys.SuspendLayout();
        this.panelInt.SuspendLayout();
        this.panelInwindow.SuspendLayout();
        this.panelHK.SuspendLayout();
        this.tabLang.SuspendLayout();
        this.panelYT.SuspendLayout();
        this.tabAdvanced.SuspendLayout();
        this.panelParanoia.SuspendLayout();
        this.metroPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbColorPicker)).BeginInit();
        this.panelView.SuspendLayout();
        this.SuspendLayout();
        // 
        // wdgContainerControl
        // 
        this.wdgContainerControl.Controls.Add(this.tabHotkeys);
        this.wdgContainerControl.Controls.Add(this.tabLang);
        this.wdgContainerControl.Controls.Add(this.tabAdvanced);
        this.wdgContainerControl.Dock = System.Windows.Forms.DockStyle.Top;
        this.wdgContainerControl.Location = new System.Drawing.Point(20, 60);
        this.wdgContainerControl.Name = "wdgContainerControl";
        this.wdgContainerControl.SelectedIndex = 2;
        this.wdgContainerControl.Size = new System.Drawing.Size(540, 368);
        this.wdgContainerControl.Style = MetroFramework.MetroColorStyle.Orange;
        this.wdgContainerControl.TabIndex = 0;
        this.wdgContainerControl.UseSelectable = true;
        // 
        // tabHotkeys
        // 
        this.tabHotkeys.Controls.Add(this.panelInt);
        this.tabHotkeys.Controls.Add(this.panelInwindow);
        this.tabHotkeys.Controls.Add(this.panelHK);
        this.tabHotkeys.HorizontalScrollbarBarColor = true;
        this.tabHotkeys.HorizontalScrollbarHighlightOnWheel = false;
        this.tabHotkeys.HorizontalScrollbarSize = 10;
        this.tabHotkeys.Location = new System.Drawing.Point(4, 35);
        this.tabHotkeys.Name = "tabHotkeys";
        this.tabHotkeys.Size = new System.Drawing.Size(532, 329);
        this.tabHotkeys.TabIndex = 0;
        this.tabHotkeys.Text = "Nastavení";
        this.tabHotkeys.VerticalScrollbarBarColor = true;
        this.tabHotkeys.VerticalScrollbarHighlightOnWheel = false;
        this.tabHotkeys.VerticalScrollbarSize = 10;
        // 
        // panelInt
        // 
        this.panelInt.Controls.Add(this.intInstallAutoUpdateButton);
        this.panelInt.Controls.Add(this.intInstallRunAtSsartup);
        this.panelInt.Controls.Add(this.infoInwindowLabel);
        this.panelInt.Controls.Add(this.hkInwindowLabel);
        this.panelInt.HorizontalScrollbarBarColor = true;
        this.panelInt.HorizontalScrollbarHighlightOnWheel = false;
        this.panelInt.HorizontalScrollbarSize = 10;
        this.panelInt.Location = new System.Drawing.Point(3, 141);
        this.panelInt.Name = "panelInt";
        this.panelInt.Size = new System.Drawing.Size(243, 152);
        this.panelInt.TabIndex = 8;
        this.panelInt.VerticalScrollbarBarColor = true;
        this.panelInt.VerticalScrollbarHighlightOnWheel = false;
        this.panelInt.VerticalScrollbarSize = 10;
        // 
        // intInstallAutoUpdateButton
        // 
        this.intInstallAutoUpdateButton.AutoSize = true;
        this.intInstallAutoUpdateButton.Location = new System.Drawing.Point(12, 70);
        this.intInstallAutoUpdateButton.Name = "intInstallAutoUpdateButton";
        this.intInstallAutoUpdateButton.Size = new System.Drawing.Size(197, 15);
        this.intInstallAutoUpdateButton.Style = MetroFramework.MetroColorStyle.Orange;
        this.intInstallAutoUpdateButton.TabIndex = 5;
        this.intInstallAutoUpdateButton.Text = "Automaticky zkontrolovat aktualizace";
        this.tooltipcontroler.SetToolTip(this.intInstallAutoUpdateButton, "Při spuštění aplikace se vždy kontrolu aktualizace");
        this.intInstallAutoUpdateButton.UseSelectable = true;
        // 
        // intInstallRunAtSsartup
        // 
        this.intInstallRunAtSsartup.AutoSize = true;
        this.intInstallRunAtSsartup.Location = new System.Drawing.Point(12, 49);
        this.intInstallRunAtSsartup.Name = "intInstallRunAtSsartup";
        this.intInstallRunAtSsartup.Size = new System.Drawing.Size(126, 15);
        this.intInstallRunAtSsartup.Style = MetroFramework.MetroColorStyle.Orange;
        this.intInstallRunAtSsartup.TabIndex = 4;
        this.intInstallRunAtSsartup.Text = "Spustit při po startu OS";
        this.tooltipcontroler.SetToolTip(this.intInstallRunAtSsartup, "<div style=\"font-size: 9pt;\">Pokud je tento parametr zaškrtnutý, <br />tak aplika" +
                "ce se <strong>spustí </strong>po spuštění systému.</div>");
        this.intInstallRunAtSsartup.UseSelectable = true;
        // 
        // infoInwindowLabel
        // 
        this.infoInwindowLabel.AutoSize = true;
        this.infoInwindowLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
        this.infoInwindowLabel.Location = new System.Drawing.Point(63, 10);
        this.infoInwindowLabel.Name = "infoInwindowLabel";
        this.infoInwindowLabel.Size = new System.Drawing.Size(109, 19);
        this.infoInwindowLabel.Style = MetroFramework.MetroColorStyle.Orange;
        this.infoInwindowLabel.TabIndex = 2;
        this.infoInwindowLabel.Text = "Nastavení aplikace";
        this.infoInwindowLabel.Theme = MetroFramework.MetroThemeStyle.Light;
        // 
        // hkInwindowLabel
        // 
        this.hkInwindowLabel.AutoSize = true;
        this.hkInwindowLabel.Location = new System.Drawing.Point(41, 13);
        this.hkInwindowLabel.Name = "hkInwindowLabel";
        this.hkInwindowLabel.Size = new System.Drawing.Size(153, 19);
        this.hkInwindowLabel.TabIndex = 3;
        this.hkInwindowLabel.Text = "[Nastavení-Aplikace]";
        this.hkInwindowLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.hkInwindowLabel.UseStyleColors = true;
        // 
        // panelInwindow
        // 
        this.panelInwindow.Controls.Add(this.lblScreenshotOffComboBox);
        this.panelInwindow.Controls.Add(this.hkInWindowAudio);
        this.panelInwindow.Controls.Add(this.labelInpLoc);
        this.panelInwindow.Controls.Add(this.hkScreenshotAreaCombobox);
        this.panelInwindow.Controls.Add(this.labelHp);
        this.panelInwindow.Controls.Add(this.hkScreenshotCombobox);
        this.panelInwindow.Controls.Add(this.hkInAppLabel);
        this.panelInwindow.Controls.Add(this.labelWrSup);
        this.panelInwindow.HorizontalScrollbarBarColor = true;
        this.panelInwindow.HorizontalScrollbarHighlightOnWheel = false;
        this.panelInwindow.HorizontalScrollbarSize = 10;
        this.panelInwindow.Location = new System.Drawing.Point(272, 3);
        this.panelInwindow.Name = "panelInwindow";
        this.panelInwindow.Size = new System.Drawing.Size(253, 162);
        this.panelInwindow.TabIndex = 8;
        this.panelInwindow.VerticalScrollbarBarColor = true;
        this.panelInwindow.VerticalScrollbarHighlightOnWheel = false;
        this.panelInwindow.VerticalScrollbarSize = 10;
        // 
        // lblScreenshotOffComboBox
        // 
        this.lblScreenshotOffComboBox.AutoSize = true;
        this.lblScreenshotOffComboBox.Location = new System.Drawing.Point(12, 113);
        this.lblScreenshotOffComboBox.Name = "lblScreenshotOffComboBox";
        this.lblScreenshotOffComboBox.Size = new System.Drawing.Size(106, 19);
        this.lblScreenshotOffComboBox.TabIndex = 10;
        this.lblScreenshotOffComboBox.Text = "Trigger:";
        this.tooltipcontroler.SetToolTip(this.lblScreenshotOffComboBox, "Zmáčklím v kombinaci s J nebo K \r\n<br />by sa vám měli objevit možnosti. ");
        // 
        // hkInWindowAudio
        // 
        this.hkInWindowAudio.FormattingEnabled = true;
        this.hkInWindowAudio.ItemHeight = 23;
        this.hkInWindowAudio.Items.AddRange(new object[] {
        "Ctrl",
        "Shift",
        "Alt",
        "Ctrl+Shift",
        "Ctrl+Alt"});
        this.hkInWindowAudio.Location = new System.Drawing.Point(119, 108);
        this.hkInWindowAudio.Name = "hkInWindowAudio";
        this.hkInWindowAudio.Size = new System.Drawing.Size(121, 29);
        this.hkInWindowAudio.TabIndex = 11;
        this.tooltipcontroler.SetToolTip(this.hkInWindowAudio, "Zmáčklím v kombinaci s J nebo K \r\n<br />by sa vám měli objevit možnosti. ");
        this.hkInWindowAudio.UseSelectable = true;
        // 
        // labelInpLoc
        // 
        this.labelInpLoc.AutoSize = true;
        this.labelInpLoc.Location = new System.Drawing.Point(5, 78);
        this.labelInpLoc.Name = "labelInpLoc";
        this.labelInpLoc.Size = new System.Drawing.Size(112, 19);
        this.labelInpLoc.TabIndex = 8;
        this.labelInpLoc.Text = "Alert Alert Alert";
        this.tooltipcontroler.SetToolTip(this.labelInpLoc, "Zmáčklím v kombinaci s J nebo K \r\n<br />by sa vám měli objevit možnosti. ");
        // 
        // hkScreenshotAreaCombobox
        // 
        this.hkScreenshotAreaCombobox.FormattingEnabled = true;
        this.hkScreenshotAreaCombobox.ItemHeight = 23;
        this.hkScreenshotAreaCombobox.Items.AddRange(new object[] {
        "Ctrl",
        "Shift",
        "Alt",
        "Ctrl+Shift",
        "Ctrl+Alt"});
        this.hkScreenshotAreaCombobox.Location = new System.Drawing.Point(119, 73);
        this.hkScreenshotAreaCombobox.Name = "hkScreenshotAreaCombobox";
        this.hkScreenshotAreaCombobox.Size = new System.Drawing.Size(121, 29);
        this.hkScreenshotAreaCombobox.TabIndex = 9;
        this.tooltipcontroler.SetToolTip(this.hkScreenshotAreaCombobox, "Zmáčklím v kombinaci s J nebo K \r\n<br />by sa vám měli objevit možnosti. ");
        this.hkScreenshotAreaCombobox.UseSelectable = true;
        // 
        // labelHp
        // 
        this.labelHp.AutoSize = true;
        this.labelHp.Location = new System.Drawing.Point(12, 43);
        this.labelHp.Name = "labelHp";
        this.labelHp.Size = new System.Drawing.Size(102, 19);
        this.labelHp.TabIndex = 4;
        this.labelHp.Text = "[Otevření nahrávání]";
        this.tooltipcontroler.SetToolTip(this.labelHp, "Zmáčklím v kombinaci s J nebo K \r\n<br />by sa vám měli objevit možnosti. ");
        // 
        // hkScreenshotCombobox
        // 
        this.hkScreenshotCombobox.FormattingEnabled = true;
        this.hkScreenshotCombobox.ItemHeight = 23;
        this.hkScreenshotCombobox.Items.AddRange(new object[] {
        "Ctrl",
        "Shift",
        "Alt",
        "Ctrl+Shift",
        "Ctrl+Alt"});
        this.hkScreenshotCombobox.Location = new System.Drawing.Point(119, 38);
        this.hkScreenshotCombobox.Name = "hkScreenshotCombobox";
        this.hkScreenshotCombobox.Size = new System.Drawing.Size(121, 29);
        this.hkScreenshotCombobox.TabIndex = 7;
        this.tooltipcontroler.SetToolTip(this.hkScreenshotCombobox, "Zmáčklím v kombinaci s J nebo K \r\n<br />by sa vám měli objevit možnosti. ");
        this.hkScreenshotCombobox.UseSelectable = true;
        // 
        // hkInAppLabel
        // 
        this.hkInAppLabel.AutoSize = true;
        this.hkInAppLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
        this.hkInAppLabel.Location = new System.Drawing.Point(62, 10);
        this.hkInAppLabel.Name = "hkInAppLabel";
        this.hkInAppLabel.Size = new System.Drawing.Size(108, 19);
        this.hkInAppLabel.Style = MetroFramework.MetroColorStyle.Orange;
        this.hkInAppLabel.TabIndex = 2;
        this.hkInAppLabel.Text = "Nastavení klávesnice";
        this.hkInAppLabel.Theme = MetroFramework.MetroThemeStyle.Light;
        // 
        // labelWrSup
        // 
        this.labelWrSup.AutoSize = true;
        this.labelWrSup.Location = new System.Drawing.Point(41, 13);
        this.labelWrSup.Name = "labelWrSup";
        this.labelWrSup.Size = new System.Drawing.Size(153, 19);
        this.labelWrSup.TabIndex = 3;
        this.labelWrSup.Text = "[Nastavení-Aplikace]";
        this.labelWrSup.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.labelWrSup.UseStyleColors = true;
        // 
        // panelHK
        // 
        this.panelHK.Controls.Add(this.hkStartScreenshotComboBox);
        this.panelHK.Controls.Add(this.lblStartScreenshotComboBox);
        this.panelHK.Controls.Add(this.metroComboBox1);
        this.panelHK.Controls.Add(this.lblClipComboBox);
        this.panelHK.Controls.Add(this.infoHKLabel);
        this.panelHK.Controls.Add(this.infoIntLabel);
        this.panelHK.HorizontalScrollbarBarColor = true;
        this.panelHK.HorizontalScrollbarHighlightOnWheel = false;
        this.panelHK.HorizontalScrollbarSize = 10;
        this.panelHK.Location = new System.Drawing.Point(3, 3);
        this.panelHK.Name = "panelHK";
        this.panelHK.Size = new System.Drawing.Size(243, 132);
        this.panelHK.TabIndex = 2;
        this.panelHK.VerticalScrollbarBarColor = true;
        this.panelHK.VerticalScrollbarHighlightOnWheel = false;
        this.panelHK.VerticalScrollbarSize = 10;
        // 
        // hkStartScreenshotComboBox
        // 
        this.hkStartScreenshotComboBox.FormattingEnabled = true;
        this.hkStartScreenshotComboBox.ItemHeight = 23;
        this.hkStartScreenshotComboBox.Items.AddRange(new object[] {
        "Nahoře Vlevo",
        "Nahoře Vpravo",
        "Dole Vlevo",
        "Dole Vpravo"});
        this.hkStartScreenshotComboBox.Location = new System.Drawing.Point(87, 75);
        this.hkStartScreenshotComboBox.Name = "hkStartScreenshotComboBox";
        this.hkStartScreenshotComboBox.Size = new System.Drawing.Size(121, 29);
        this.hkStartScreenshotComboBox.TabIndex = 7;
        this.tooltipcontroler.SetToolTip(this.hkStartScreenshotComboBox, "Pozice kde se zobrazuje alert screenshot");
        this.hkStartScreenshotComboBox.UseSelectable = true;
        // 
        // lblStartScreenshotComboBox
        // 
        this.lblStartScreenshotComboBox.AutoSize = true;
        this.lblStartScreenshotComboBox.Location = new System.Drawing.Point(12, 78);
        this.lblStartScreenshotComboBox.Name = "lblStartScreenshotComboBox";
        this.lblStartScreenshotComboBox.Size = new System.Drawing.Size(41, 19);
        this.lblStartScreenshotComboBox.TabIndex = 6;
        this.lblStartScreenshotComboBox.Text = "Zobrazení:";
        // 
        // metroComboBox1
        // 
        this.metroComboBox1.FormattingEnabled = true;
        this.metroComboBox1.ItemHeight = 23;
        this.metroComboBox1.Items.AddRange(new object[] {
        ResourceText.DecodeString(-2037559366),
        ResourceText.DecodeString(-2037559413)});
        this.metroComboBox1.Location = new System.Drawing.Point(87, 40);
        this.metroComboBox1.Name = "metroComboBox1";
        this.metroComboBox1.Size = new System.Drawing.Size(121, 29);
        this.metroComboBox1.TabIndex = 5;
        this.tooltipcontroler.SetToolTip(this.metroComboBox1, ResourceText.DecodeString(-2037559317));
        this.metroComboBox1.UseSelectable = true;
        // 
        // lblClipComboBox
        // 
        this.lblClipComboBox.AutoSize = true;
        this.lblClipComboBox.Location = new System.Drawing.Point(12, 43);
        this.lblClipComboBox.Name = "lblClipComboBox";
        this.lblClipComboBox.Size = new System.Drawing.Size(69, 19);
        this.lblClipComboBox.TabIndex = 4;
        this.lblClipComboBox.Text = "Klávesa:";
        // 
        // infoHKLabel
        // 
        this.infoHKLabel.AutoSize = true;
        this.infoHKLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
        this.infoHKLabel.Location = new System.Drawing.Point(61, 10);
        this.infoHKLabel.Name = "infoHKLabel";
        this.infoHKLabel.Size = new System.Drawing.Size(106, 19);
        this.infoHKLabel.Style = MetroFramework.MetroColorStyle.Orange;
        this.infoHKLabel.TabIndex = 2;
        this.infoHKLabel.Text = ResourceText.DecodeString(-2037559709);
        this.infoHKLabel.Theme = MetroFramework.MetroThemeStyle.Light;
        // 
        // infoIntLabel
        // 
        this.infoIntLabel.AutoSize = true;
        this.infoIntLabel.Location = new System.Drawing.Point(53, 13);
        this.infoIntLabel.Name = "infoIntLabel";
        this.infoIntLabel.Size = new System.Drawing.Size(123, 19);
        this.infoIntLabel.TabIndex = 3;
        this.infoIntLabel.Text = "[Altrenativní možnosti]";
        this.infoIntLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.infoIntLabel.UseStyleColors = true;
        // 
        // tabLang
        // 
        this.tabLang.Controls.Add(this.panelYT);
        this.tabLang.HorizontalScrollbarBarColor = true;
        this.tabLang.HorizontalScrollbarHighlightOnWheel = false;
        this.tabLang.HorizontalScrollbarSize = 10;
        this.tabLang.Location = new System.Drawing.Point(4, 35);
        this.tabLang.Name = "tabLang";
        this.tabLang.Size = new System.Drawing.Size(532, 329);
        this.tabLang.TabIndex = 1;
        this.tabLang.Text = "Screenshoty";
        this.tabLang.VerticalScrollbarBarColor = true;
        this.tabLang.VerticalScrollbarHighlightOnWheel = false;
        this.tabLang.VerticalScrollbarSize = 10;
        // 
        // panelYT
        // 
        this.panelYT.Controls.Add(this.YT_IsAutoConvertable);
        this.panelYT.Controls.Add(this.YT_AutoDownload);
        this.panelYT.Controls.Add(this.YT_Info);
        this.panelYT.Controls.Add(this.YT_Label);
        this.panelYT.HorizontalScrollbarBarColor = true;
        this.panelYT.HorizontalScrollbarHighlightOnWheel = false;
        this.panelYT.HorizontalScrollbarSize = 10;
        this.panelYT.Location = new System.Drawing.Point(3, 3);
        this.panelYT.Name = "panelYT";
        this.panelYT.Size = new System.Drawing.Size(253, 152);
        this.panelYT.TabIndex = 9;
        this.panelYT.VerticalScrollbarBarColor = true;
        this.panelYT.VerticalScrollbarHighlightOnWheel = false;
        this.panelYT.VerticalScrollbarSize = 10;
        // 
        // YT_IsAutoConvertable
        // 
        this.YT_IsAutoConvertable.AutoSize = true;
        this.YT_IsAutoConvertable.Location = new System.Drawing.Point(12, 70);
        this.YT_IsAutoConvertable.Name = "YT_IsAutoConvertable";
        this.YT_IsAutoConvertable.Size = new System.Drawing.Size(140, 15);
        this.YT_IsAutoConvertable.Style = MetroFramework.MetroColorStyle.Orange;
        this.YT_IsAutoConvertable.TabIndex = 5;
        this.YT_IsAutoConvertable.Text = "Nastavit MP3 napevno";
        this.tooltipcontroler.SetToolTip(this.YT_IsAutoConvertable, "Parametr <strong>\'automatic\'</strong> převede velké formáty na <strong>MP3</strong>" +
                " a ty menší ponechá.<br /> Úspora místa je v obou variantáč pravděpodobná<br /> no" +
                "bodící k lepším přenosům. ");
        this.YT_IsAutoConvertable.UseSelectable = true;
        // 
        // YT_AutoDownload
        // 
        this.YT_AutoDownload.AutoSize = true;
        this.YT_AutoDownload.Location = new System.Drawing.Point(12, 49);
        this.YT_AutoDownload.Name = "YT_AutoDownload";
        this.YT_AutoDownload.Size = new System.Drawing.Size(122, 15);
        this.YT_AutoDownload.Style = MetroFramework.MetroColorStyle.Orange;
        this.YT_AutoDownload.TabIndex = 4;
        this.YT_AutoDownload.Text = "Automaticky stahovat";
        this.tooltipcontroler.SetToolTip(this.YT_AutoDownload, "Stahování začne automaticky po vyplnění formu URL.");
        this.YT_AutoDownload.UseSelectable = true;
        // 
        // YT_Info
        // 
        this.YT_Info.AutoSize = true;
        this.YT_Info.FontWeight = MetroFramework.MetroLabelWeight.Regular;
        this.YT_Info.Location = new System.Drawing.Point(52, 10);
        this.YT_Info.Name = "YT_Info";
        this.YT_Info.Size = new System.Drawing.Size(125, 19);
        this.YT_Info.Style = MetroFramework.MetroColorStyle.Orange;
        this.YT_Info.TabIndex = 2;
        this.YT_Info.Text = "Nastavení YouTube";
        this.YT_Info.Theme = MetroFramework.MetroThemeStyle.Light;
        // 
        // YT_Label
        // 
        this.YT_Label.AutoSize = true;
        this.YT_Label.Location = new System.Drawing.Point(41, 13);
        this.YT_Label.Name = "YT_Label";
        this.YT_Label.Size = new System.Drawing.Size(153, 19);
        this.YT_Label.TabIndex = 3;
        this.YT_Label.Text = "[Nastavení-Aplikace]";
        this.YT_Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.YT_Label.UseStyleColors = true;
        // 
        // tabAdvanced
        // 
        this.tabAdvanced.Controls.Add(this.panelParanoia);
        this.tabAdvanced.Controls.Add(this.metroPanel1);
        this.tabAdvanced.Controls.Add(this.panelView);
        this.tabAdvanced.HorizontalScrollbarBarColor = true;
        this.tabAdvanced.HorizontalScrollbarHighlightOnWheel = false;
        this.tabAdvanced.HorizontalScrollbarSize = 10;
        this.tabAdvanced.Location = new System.Drawing.Point(4, 38);
        this.tabAdvanced.Name = "tabAdvanced";
        this.tabAdvanced.Size = new System.Drawing.Size(532, 326);
        this.tabAdvanced.TabIndex = 2;
        this.tabAdvanced.Text = "3";
        this.tabAdvanced.VerticalScrollbarBarColor = true;
        this.tabAdvanced.VerticalScrollbarHighlightOnWheel = false;
        this.tabAdvanced.VerticalScrollbarSize = 10;
        // 
        // panelParanoia
        // 
        this.panelParanoia.Controls.Add(this.hkScreenshotParametr);
        this.panelParanoia.Controls.Add(this.lblParanoia);
        this.panelParanoia.Controls.Add(this.infoParanoiaLabel);
        this.panelParanoia.Controls.Add(this.paranoiaLabel);
        this.panelParanoia.HorizontalScrollbarBarColor = true;
        this.panelParanoia.HorizontalScrollbarHighlightOnWheel = false;
        this.panelParanoia.HorizontalScrollbarSize = 10;
        this.panelParanoia.Location = new System.Drawing.Point(3, 3);
        this.panelParanoia.Name = "panelParanoia";
        this.panelParanoia.Size = new System.Drawing.Size(243, 98);
        this.panelParanoia.TabIndex = 8;
        this.panelParanoia.VerticalScrollbarBarColor = true;
        this.panelParanoia.VerticalScrollbarHighlightOnWheel = false;
        this.panelParanoia.VerticalScrollbarSize = 10;
        // 
        // hkScreenshotParametr
        // 
        this.hkScreenshotParametr.FormattingEnabled = true;
        this.hkScreenshotParametr.ItemHeight = 23;
        this.hkScreenshotParametr.Items.AddRange(new object[] {
        "Editovat, ale nepáraduje",
        "3"});
        this.hkScreenshotParametr.Location = new System.Drawing.Point(108, 41);
        this.hkScreenshotParametr.Name = "hkScreenshotParametr";
        this.hkScreenshotParametr.Size = new System.Drawing.Size(106, 29);
        this.hkScreenshotParametr.TabIndex = 14;
        this.tooltip.SetToolTip(this.hkScreenshotParametr, "Paranoia má dva parametry ON/OFF");
        this.hkScreenshotParametr.UseSelectable = true;
        // 
        // lblParanoia
        // 
        this.lblParanoia.AutoSize = true;
        this.lblParanoia.Location = new System.Drawing.Point(33, 45);
        this.lblParanoia.Name = "lblParanoia";
        this.lblParanoia.Size = new System.Drawing.Size(53, 19);
        this.lblParanoia.TabIndex = 13;
        this.lblParanoia.Text = ResourceText.DecodeString(-2037560501);
        // 
        // infoParanoiaLabel
        // 
        this.infoParanoiaLabel.AutoSize = true;
        this.infoParanoiaLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
        this.infoParanoiaLabel.Location = new System.Drawing.Point(90, 10);
        this.infoParanoiaLabel.Name = "infoParanoiaLabel";
        this.infoParanoiaLabel.Size = new System.Drawing.Size(56, 19);
        this.infoParanoiaLabel.Style = MetroFramework.MetroColorStyle.Orange;
        this.infoParanoiaLabel.TabIndex = 2;
        this.infoParanoiaLabel.Text = ResourceText.DecodeString(-2037560411);
        this.infoParanoiaLabel.Theme = MetroFramework.MetroThemeStyle.Light;
        // 
        // paranoiaLabel
        // 
        this.paranoiaLabel.AutoSize = true;
        this.paranoiaLabel.Location = new System.Drawing.Point(41, 13);
        this.paranoiaLabel.Name = "paranoiaLabel";
        this.paranoiaLabel.Size = new System.Drawing.Size(153, 19);
        this.paranoiaLabel.TabIndex = 3;
        this.paranoiaLabel.Text = "[Nastavení-Aplikace]";
        this.paranoiaLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.paranoiaLabel.UseStyleColors = true;
        // 
        // metroPanel1
        // 
        this.metroPanel1.Controls.Add(this.metroButton1);
        this.metroPanel1.Controls.Add(this.pbColorPicker);
        this.metroPanel1.Controls.Add(this.lblBinder);
        this.metroPanel1.Controls.Add(this.hkSelectionStyle);
        this.metroPanel1.Controls.Add(this.infoScreenshotLabel);
        this.metroPanel1.Controls.Add(this.ssInfo2);
        this.metroPanel1.Controls.Add(this.infoSSLabel);
        this.metroPanel1.HorizontalScrollbarBarColor = true;
        this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
        this.metroPanel1.HorizontalScrollbarSize = 10;
        this.metroPanel1.Location = new System.Drawing.Point(252, 3);
        this.metroPanel1.Name = "metroPanel1";
        this.metroPanel1.Size = new System.Drawing.Size(243, 320);
        this.metroPanel1.TabIndex = 8;
        this.metroPanel1.VerticalScrollbarBarColor = true;
        this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
        this.metroPanel1.VerticalScrollbarSize = 10;
        // 
        // metroButton1
        // 
        this.metroButton1.Location = new System.Drawing.Point(156, 76);
        this.metroButton1.Name = "metroButton1";
        this.metroButton1.Size = new System.Drawing.Size(38, 30);
        this.metroButton1.TabIndex = 12;
        this.metroButton1.Text = "..";
        this.metroButton1.UseSelectable = true;
        this.metroButton1.Click += new System.EventHandler(this.onPicker);
        // 
        // pbColorPicker
        // 
        this.pbColorPicker.Location = new System.Drawing.Point(117, 76);
        this.pbColorPicker.Name = "pbColorPicker";
        this.pbColorPicker.Size = new System.Drawing.Size(33, 30);
        this.pbColorPicker.TabIndex = 11;
        this.pbColorPicker.TabStop = false;
        // 
        // lblBinder
        // 
        this.lblBinder.AutoSize = true;
        this.lblBinder.Location = new System.Drawing.Point(13, 81);
        this.lblBinder.Name = "lblBinder";
        this.lblBinder.Size = new System.Drawing.Size(98, 19);
        this.lblBinder.TabIndex = 10;
        this.lblBinder.Text = "Barva rámečku:";
        // 
        // hkSelectionStyle
        // 
        this.hkSelectionStyle.FormattingEnabled = true;
        this.hkSelectionStyle.ItemHeight = 23;
        this.hkSelectionStyle.Items.AddRange(new object[] {
        "Čárkovaná čára",
        "Zvrhlá čárkovaná",
        "Zvrhlá čárkovaná (typ 2)",
        "Tečkovaná",
        "Plná čára"});
        this.hkSelectionStyle.Location = new System.Drawing.Point(88, 41);
        this.hkSelectionStyle.Name = "hkSelectionStyle";
        this.hkSelectionStyle.Size = new System.Drawing.Size(106, 29);
        this.hkSelectionStyle.TabIndex = 9;
        this.tooltipcontroler.SetToolTip(this.hkSelectionStyle, "Styl rámečku při screenshotu");
        this.hkSelectionStyle.UseSelectable = true;
        // 
        // infoScreenshotLabel
        // 
        this.infoScreenshotLabel.AutoSize = true;
        this.infoScreenshotLabel.Location = new System.Drawing.Point(13, 45);
        this.infoScreenshotLabel.Name = "infoScreenshotLabel";
        this.infoScreenshotLabel.Size = new System.Drawing.Size(64, 19);
        this.infoScreenshotLabel.TabIndex = 8;
        this.infoScreenshotLabel.Text = "Vzhled rám:";
        // 
        // ssInfo2
        // 
        this.ssInfo2.AutoSize = true;
        this.ssInfo2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
        this.ssInfo2.Location = new System.Drawing.Point(92, 10);
        this.ssInfo2.Name = "ssInfo2";
        this.ssInfo2.Size = new System.Drawing.Size(50, 19);
        this.ssInfo2.Style = MetroFramework.MetroColorStyle.Orange;
        this.ssInfo2.TabIndex = 2;
        this.ssInfo2.Text = "[Rámečky]";
        this.ssInfo2.Theme = MetroFramework.MetroThemeStyle.Light;
        // 
        // infoSSLabel
        // 
        this.infoSSLabel.AutoSize = true;
        this.infoSSLabel.Location = new System.Drawing.Point(41, 13);
        this.infoSSLabel.Name = "infoSSLabel";
        this.infoSSLabel.Size = new System.Drawing.Size(153, 19);
        this.infoSSLabel.TabIndex = 3;
        this.infoSSLabel.Text = "[Nastavení-Aplikace]";
        this.infoSSLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.infoSSLabel.UseStyleColors = true;
        // 
        // panelView
        // 
        this.panelView.Controls.Add(this.SS_SaveAsHistory);
        this.panelView.Controls.Add(this.SS_AfterUploadCopyLinkAndOpen);
        this.panelView.Controls.Add(this.SS_AfterUploadCopyLink);
        this.panelView.Controls.Add(this.SS_UploadImage);
        this.panelView.Controls.Add(this.ssInfoAfterCheckboxes);
        this.panelView.Controls.Add(this.ssInfo);
        this.panelView.HorizontalScrollbarBarColor = true;
        this.panelView.HorizontalScrollbarHighlightOnWheel = false;
        this.panelView.HorizontalScrollbarSize = 10;
        this.panelView.Location = new System.Drawing.Point(3, 107);
        this.panelView.Name = "panelView";
        this.panelView.Size = new System.Drawing.Size(243, 216);
        this.panelView.TabIndex = 7;
        this.panelView.VerticalScrollbarBarColor = true;
        this.panelView.VerticalScrollbarHighlightOnWheel = false;
        this.panelView.VerticalScrollbarSize = 10;
        // 
        // SS_SaveAsHistory
        // 
        this.SS_SaveAsHistory.AutoSize = true;
        this.SS_SaveAsHistory.Location = new System.Drawing.Point(12, 112);
        this.SS_SaveAsHistory.Name = "SS_SaveAsHistory";
        this.SS_SaveAsHistory.Size = new System.Drawing.Size(143, 15);
        this.SS_SaveAsHistory.Style = MetroFramework.MetroColorStyle.Orange;
        this.SS_SaveAsHistory.TabIndex = 7;
        this.SS_SaveAsHistory.Text = "Uložit screenshot na disk..";
        this.tooltipcontroler.SetToolTip(this.SS_SaveAsHistory, "Pokud je zaškrtnuto, zobrazí se okno pro uložení screenshotu po vytvoření.");
        this.SS_SaveAsHistory.UseSelectable = true;
        // 
        // SS_AfterUploadCopyLinkAndOpen
        // 
        this.SS_AfterUploadCopyLinkAndOpen.AutoSize = true;
        this.SS_AfterUploadCopyLinkAndOpen.Location = new System.Drawing.Point(12, 91);
        this.SS_AfterUploadCopyLinkAndOpen.Name = "SS_AfterUploadCopyLinkAndOpen";
        this.SS_AfterUploadCopyLinkAndOpen.Size = new System.Drawing.Size(202, 15);
        this.SS_AfterUploadCopyLinkAndOpen.Style = MetroFramework.MetroColorStyle.Orange;
        this.SS_AfterUploadCopyLinkAndOpen.TabIndex = 6;
        this.SS_AfterUploadCopyLinkAndOpen.Text = "... a otevřít výsledek v prohlížeči";
        this.tooltipcontroler.SetToolTip(this.SS_AfterUploadCopyLinkAndOpen, "Jakmile se screenshot nahraje, je vnitřní odkaz otevřen v prohlížeči.");
        this.SS_AfterUploadCopyLinkAndOpen.UseSelectable = true;
        // 
        // SS_AfterUploadCopyLink
        // 
        this.SS_AfterUploadCopyLink.AutoSize = true;
        this.SS_AfterUploadCopyLink.Location = new System.Drawing.Point(12, 70);
        this.SS_AfterUploadCopyLink.Name = "SS_AfterUploadCopyLink";
        this.SS_AfterUploadCopyLink.Size = new System.Drawing.Size(143, 15);
        this.SS_AfterUploadCopyLink.Style = MetroFramework.MetroColorStyle.Orange;
        this.SS_AfterUploadCopyLink.TabIndex = 5;
        this.SS_AfterUploadCopyLink.Text = "... zkopirovat odkaz do schránky";
        this.tooltipcontroler.SetToolTip(this.SS_AfterUploadCopyLink, "Jakmile se screenshot nahraje, je vnitřní odkaz automaticky zaslán do schránky.");
        this.SS_AfterUploadCopyLink.UseSelectable = true;
        // 
        // SS_UploadImage
        // 
        this.SS_UploadImage.AutoSize = true;
        this.SS_UploadImage.Location = new System.Drawing.Point(12, 49);
        this.SS_UploadImage.Name = "SS_UploadImage";
        this.SS_UploadImage.Size = new System.Drawing.Size(122, 15);
        this.SS_UploadImage.Style = MetroFramework.MetroColorStyle.Orange;
        this.SS_UploadImage.TabIndex = 4;
        this.SS_UploadImage.Text = "Nahrát screenshot...";
        this.tooltipcontroler.SetToolTip(this.SS_UploadImage, "Jakmile se screenshot vytvoří, začne jeho upload na server");
        this.SS_UploadImage.UseSelectable = true;
        // 
        // ssInfoAfterCheckboxes
        // 
        this.ssInfoAfterCheckboxes.AutoSize = true;
        this.ssInfoAfterCheckboxes.FontWeight = MetroFramework.MetroLabelWeight.Regular;
        this.ssInfoAfterCheckboxes.Location = new System.Drawing.Point(95, 10);
        this.ssInfoAfterCheckboxes.Name = "ssInfoAfterCheckboxes";
        this.ssInfoAfterCheckboxes.Size = new System.Drawing.Size(39, 19);
        this.ssInfoAfterCheckboxes.Style = MetroFramework.MetroColorStyle.Orange;
        this.ssInfoAfterCheckboxes.TabIndex = 2;
        this.ssInfoAfterCheckboxes.Text = "Nastavení po zhotovení";
        this.ssInfoAfterCheckboxes.Theme = MetroFramework.MetroThemeStyle.Light;
        // 
        // ssInfo
        // 
        this.ssInfo.AutoSize = true;
        this.ssInfo.Location = new System.Drawing.Point(41, 13);
        this.ssInfo.Name = "ssInfo";
        this.ssInfo.Size = new System.Drawing.Size(153, 19);
        this.ssInfo.TabIndex = 3;
        this.ssInfo.Text = "[Nastavení-Aplikace]";
        this.ssInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.ssInfo.UseStyleColors = true;
        // 
        // btnSave
        // 
        this.btnSave.Location = new System.Drawing.Point(474, 427);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(75, 23);
        this.btnSave.TabIndex = 1;
        this.btnSave.Text = "Uložit";
        this.btnSave.UseSelectable = true;
        this.btnSave.Click += new System.EventHandler(this.onSave);
        // 
        // btnClose
        // 
        this.btnClose.Location = new System.Drawing.Point(364, 427);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(102, 23);
        this.btnClose.TabIndex = 2;
        this.btnClose.Text = "Zahodit vše";
        this.btnClose.UseSelectable = true;
        this.btnClose.Click += new System.EventHandler(this.onReset);
        // 
        // tooltipcontroler
        // 
        this.tooltipcontroler.AutoPopDelay = 32000;
        this.tooltipcontroler.InitialDelay = 500;
        this.tooltipcontroler.OwnerDraw = true;
        this.tooltipcontroler.ReshowDelay = 100;
        this.tooltipcontroler.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
        this.tooltipcontroler.ToolTipTitle = "Nápověda";
        // 
        // tooltip
        // 
        this.tooltip.AutoPopDelay = 32000;
        this.tooltip.InitialDelay = 500;
        this.tooltip.ReshowDelay = 100;
        this.tooltip.Style = MetroFramework.MetroColorStyle.Orange;
        this.tooltip.StyleManager = null;
        this.tooltip.Theme = MetroFramework.MetroThemeStyle.Default;
        // 
        // SettingsForm
        // 
        this.BackImagePadding = new System.Windows.Forms.Padding(239, 23, 0, 0);
        this.BackMaxSize = 32;
        this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
        this.ClientSize = new System.Drawing.Size(580, 480);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.wdgContainerControl);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "fSettings";
        this.Resizable = false;
        this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
        this.Style = MetroFramework.MetroColorStyle.Orange;
        this.Text = "BlitzSOUND >";
        this.Load += new System.EventHandler(this.onLoad);
        this.wdgContainerControl.ResumeLayout(false);
        this.tabHotkeys.ResumeLayout(false);
        this.panelInt.ResumeLayout(false);
        this.panelInt.PerformLayout();
        this.panelInwindow.ResumeLayout(false);
        this.panelInwindow.PerformLayout();
        this.panelHK.ResumeLayout(false);
        this.panelHK.PerformLayout();
        this.tabLang.ResumeLayout(false);
        this.panelYT.ResumeLayout(false);
        this.panelYT.PerformLayout();
        this.tabAdvanced.ResumeLayout(false);
        this.panelParanoia.ResumeLayout(false);
        this.panelParanoia.PerformLayout();
        this.metroPanel1.ResumeLayout(false);
        this.metroPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbColorPicker)).EndInit();
        this.panelView.ResumeLayout(false);
        this.panelView.PerformLayout();
        this.ResumeLayout(false);
    }
    
    #endregion
}
