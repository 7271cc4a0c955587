// Stand-in for DevExpress (DevExpress.XtraEditors forms and message box): only the members SelraRio calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Plain WinForms forms, controls and a message box take the place of the styled DevExpress
    /// ones: appearance settings are copied onto the form when it loads, and the message box raises
    /// Load, Showing and Closed around a modal dialog, so a Load handler can skip the dialog
    /// entirely.
    /// </summary>
    public class FormIconOptions
    {
        readonly Form form;
        Image image;
        internal FormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get => form.Icon; set { if (value != null) form.Icon = value; } }
        public Image Image { get => image; set { image = value; if (value is Bitmap b) try { form.Icon = Icon.FromHandle(b.GetHicon()); } catch (Exception) { } } }
        /// <summary>
        /// The SVG icon is only stored and never shown here, unlike DevExpress.
        /// </summary>
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public bool ShowIcon { get => form.ShowIcon; set => form.ShowIcon = value; }
        public bool AllowGlyphSkinning { get; set; }
    }

    /// <summary>A Form with the members the code sets on DevExpress forms (styling only).</summary>
    public class XtraForm : Form, ISupportInitialize
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); Appearance.Changed += (s, e) => { if (IsHandleCreated) ApplyAppearance(); }; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; }
        /// <summary>
        /// LookAndFeel is kept but never read, so no skin is applied, unlike DevExpress.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Image BackgroundImageStore { get => BackgroundImage; set => BackgroundImage = value; }
        public ImageLayout BackgroundImageLayoutStore { get => BackgroundImageLayout; set => BackgroundImageLayout = value; }
        /// <summary>
        /// FormBorderEffect is stored only, so no shadow or glow is drawn, unlike DevExpress.
        /// </summary>
        public FormBorderEffect FormBorderEffect { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnLoad(EventArgs e) { ApplyAppearance(); base.OnLoad(e); }
        void ApplyAppearance()
        {
            if (Appearance.Options.UseFont) Font = Appearance.Font;
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty && Appearance.BackColor != Color.Transparent) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
        }
    }
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    // Message box -------------------------------------------------------------------------------------------
    public class XtraMessageBoxEventArgs : EventArgs
    {
        internal XtraMessageBoxEventArgs(XtraMessageBoxArgs args) { MessageBoxArgs = args; }
        public XtraMessageBoxArgs MessageBoxArgs { get; }
    }
    /// <summary>Load: set Visible to false to skip the box (the user asked not to see it again).</summary>
    public class XtraMessageBoxLoadArgs : XtraMessageBoxEventArgs
    {
        internal XtraMessageBoxLoadArgs(XtraMessageBoxArgs args) : base(args) { }
        public bool Visible { get; set; } = true;
        public DialogResult DialogResult { get; set; } = DialogResult.None;
    }
    /// <summary>Closed: Visible tells whether the box should show next time (its check box is clear).</summary>
    public class XtraMessageBoxClosedArgs : XtraMessageBoxEventArgs
    {
        internal XtraMessageBoxClosedArgs(XtraMessageBoxArgs args, DialogResult result, bool visible) : base(args) { Result = result; Visible = visible; }
        public DialogResult Result { get; }
        public bool Visible { get; }
    }
    public class XtraMessageShowingArgs : XtraMessageBoxEventArgs
    {
        internal XtraMessageShowingArgs(XtraMessageBoxArgs args, Form form) : base(args) { Form = form; }
        public Form Form { get; }
        public Control[] Buttons => Form is XtraMessageBoxForm f ? f.ButtonControls : new Control[0];
    }

    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex)
        { Owner = owner; Text = text; Caption = caption; Buttons = buttons; Icon = icon; DefaultButtonIndex = defaultButtonIndex; }
        public event EventHandler<XtraMessageBoxLoadArgs> Load;
        public event EventHandler<XtraMessageBoxClosedArgs> Closed;
        public event EventHandler<XtraMessageShowingArgs> Showing;
        public IWin32Window Owner { get; set; }
        public string Text { get; set; } = "";
        public string Caption { get; set; } = "";
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
        public Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
        /// <summary>
        /// The dialog here never reads ButtonAlignment, AllowHtmlText or
        /// DoNotShowAgainCheckBoxPadding, unlike DevExpress, which applies them to layout and text.
        /// </summary>
        public HorzAlignment ButtonAlignment { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool DoNotShowAgainCheckBoxVisible { get; set; }
        public string DoNotShowAgainCheckBoxText { get; set; } = "Do not show again";
        public Padding DoNotShowAgainCheckBoxPadding { get; set; }
        internal void RaiseLoad(XtraMessageBoxLoadArgs e) => Load?.Invoke(this, e);
        internal void RaiseClosed(XtraMessageBoxClosedArgs e) => Closed?.Invoke(this, e);
        internal void RaiseShowing(XtraMessageShowingArgs e) => Showing?.Invoke(this, e);
    }

    /// <summary>The dialog behind XtraMessageBox.Show(XtraMessageBoxArgs): text, icon, buttons and the
    /// "do not show again" check box.</summary>
    internal class XtraMessageBoxForm : Form
    {
        readonly CheckBox check;
        internal Control[] ButtonControls { get; }
        public XtraMessageBoxForm(XtraMessageBoxArgs a)
        {
            Text = a.Caption ?? ""; FormBorderStyle = FormBorderStyle.FixedDialog; MaximizeBox = MinimizeBox = false; ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent; AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; Padding = new Padding(10);
            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Dock = DockStyle.Fill };
            if (a.Icon != null) layout.Controls.Add(new PictureBox { Image = a.Icon.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize }, 0, 0);
            layout.Controls.Add(new Label { Text = a.Text ?? "", AutoSize = true, MaximumSize = new Size(500, 0), Margin = new Padding(6) }, 1, 0);
            check = new CheckBox { Text = a.DoNotShowAgainCheckBoxText, AutoSize = true, Visible = a.DoNotShowAgainCheckBoxVisible };
            layout.Controls.Add(check, 1, 1);
            var flow = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Anchor = AnchorStyles.None };
            var buttons = a.Buttons == null || a.Buttons.Length == 0 ? new[] { DialogResult.OK } : a.Buttons;
            ButtonControls = new Control[buttons.Length];
            for (int i = buttons.Length - 1; i >= 0; i--)
            {
                var b = new Button { Text = ButtonText(buttons[i]), DialogResult = buttons[i] };
                ButtonControls[i] = b;
                flow.Controls.Add(b);
            }
            layout.Controls.Add(flow, 1, 2);
            Controls.Add(layout);
            int d = Math.Max(0, Math.Min(a.DefaultButtonIndex, buttons.Length - 1));
            AcceptButton = (IButtonControl)ButtonControls[d];
            ActiveControl = ButtonControls[d];
            if (Array.IndexOf(buttons, DialogResult.Cancel) >= 0) CancelButton = (IButtonControl)ButtonControls[Array.IndexOf(buttons, DialogResult.Cancel)];
        }
        public bool DoNotShowAgain => check.Visible && check.Checked;
        static string ButtonText(DialogResult r)
        {
            switch (r)
            {
                case DialogResult.OK: return "OK";
                case DialogResult.Cancel: return "Cancel";
                case DialogResult.Yes: return "Yes";
                case DialogResult.No: return "No";
                case DialogResult.Abort: return "Abort";
                case DialogResult.Retry: return "Retry";
                case DialogResult.Ignore: return "Ignore";
                default: return r.ToString();
            }
        }
    }

    /// <summary>Shows a real message box and returns the user's answer.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// AllowHtmlText is never read, and the string overloads show the system MessageBox rather
        /// than a skinned DevExpress dialog, unlike DevExpress.
        /// </summary>
        public static bool AllowHtmlText { get; set; }
        public static DialogResult Show(string text) => MessageBox.Show(text ?? "");
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text ?? "", caption ?? "");
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text ?? "", caption ?? "", buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text ?? "", caption ?? "", buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text ?? "", caption ?? "", buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text ?? "", caption ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon, defaultButton);
        /// <summary>
        /// The look-and-feel argument is dropped here, whereas DevExpress skins the box with it.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(text, caption, buttons, icon);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            var load = new XtraMessageBoxLoadArgs(args);
            args.RaiseLoad(load);
            if (!load.Visible) return load.DialogResult != DialogResult.None ? load.DialogResult : (args.Buttons != null && args.Buttons.Length > 0 ? args.Buttons[Math.Max(0, Math.Min(args.DefaultButtonIndex, args.Buttons.Length - 1))] : DialogResult.OK);
            using (var form = new XtraMessageBoxForm(args))
            {
                args.RaiseShowing(new XtraMessageShowingArgs(args, form));
                var result = args.Owner != null ? form.ShowDialog(args.Owner) : form.ShowDialog();
                args.RaiseClosed(new XtraMessageBoxClosedArgs(args, result, !form.DoNotShowAgain));
                return result;
            }
        }
    }
}
