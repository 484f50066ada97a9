// Stand-in for the MetroFramework UI library, which no package registry here serves.
// Each control is the plain WinForms control it stands for, with only the properties and
// enums that BlitzSound sets; the styling properties are kept but draw nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Default, Orange, Red }

    public enum MetroThemeStyle { Default, Light }

    public enum MetroLabelWeight { Regular }

    public enum MetroLabelSize { Tall }

    public static class MetroMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}

namespace MetroFramework.Forms
{
    public enum MetroFormBorderStyle { FixedSingle }

    public enum MetroFormShadowType { DropShadow }

    public class MetroForm : Form
    {
        public MetroColorStyle Style { get; set; }
        public bool DisplayHeader { get; set; }
        public bool Resizable { get; set; }
        public MetroFormBorderStyle BorderStyle { get; set; }
        public MetroFormShadowType ShadowType { get; set; }
        public Padding BackImagePadding { get; set; }
        public int BackMaxSize { get; set; }
    }
}

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroLabel : Label
    {
        public MetroLabelWeight FontWeight { get; set; }
        public MetroLabelSize FontSize { get; set; }
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseStyleColors { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public MetroColorStyle Style { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public MetroColorStyle Style { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroProgressBar : ProgressBar
    {
        public new MetroColorStyle Style { get; set; }

        public ProgressBarStyle ProgressBarStyle
        {
            get { return base.Style; }
            set { base.Style = value; }
        }
    }

    public class MetroProgressSpinner : ProgressBar
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroTabControl : TabControl
    {
        public MetroColorStyle Style { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroTabPage : TabPage
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroContextMenu : ContextMenuStrip
    {
        public MetroContextMenu(IContainer container) : base(container)
        {
        }

        public MetroColorStyle Style { get; set; }
        public bool UseStyleColors { get; set; }
    }
}

namespace MetroFramework.Components
{
    public class MetroToolTip : ToolTip
    {
        public MetroColorStyle Style { get; set; }
        public object StyleManager { get; set; }
        public MetroThemeStyle Theme { get; set; }
    }
}

namespace MetroFramework.Drawing.Html
{
    public class HtmlToolTip : ToolTip
    {
    }
}
