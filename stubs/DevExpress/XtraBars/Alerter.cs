// Stand-in for DevExpress (XtraBars.Alerter): only the members SelraRio calls.
// An alert is a small window at a screen corner with the caption, the text and the buttons; it closes after AutoFormDelay.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>
    /// Builds and shows simple alert windows: Show makes an AlertForm holding a label for the text
    /// and a bar of the visible Buttons, places it at the FormLocation corner stacked by the number
    /// of open alerts, keeps it in a list until it closes and raises the events around it.
    /// </summary>
    public enum AlertFormControlBoxPosition { Top, Right }
    public enum AlertFormDisplaySpeed { Slow, Moderate, Fast }
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }
    public enum AlertFormShowingEffect { FadeIn, SlideHorizontal, SlideVertical, MoveHorizontal, MoveVertical }

    public class AlertButton
    {
        public AlertButton() { }
        public AlertButton(Image image) { Image = image; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public Image Image { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }
    public class AlertButtonCollection : List<AlertButton>
    {
        public AlertButton this[string name] => this.FirstOrDefault(b => b.Name == name);
    }
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public string HotTrackedText { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }
    public class AlertForm : Form
    {
        internal AlertForm(AlertInfo info) { Info = info; }
        public AlertInfo Info { get; }
        public AlertFormControlBoxPosition ControlBoxPosition { get; set; }
    }
    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm form) { AlertForm = form; }
        public AlertForm AlertForm { get; }
        public AlertInfo Info => AlertForm.Info;
    }
    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);
    public class AlertButtonClickEventArgs : EventArgs
    {
        public AlertButtonClickEventArgs(AlertButton button, AlertInfo info, AlertForm form) { Button = button; Info = info; AlertForm = form; }
        public AlertButton Button { get; }
        public string ButtonName => Button?.Name;
        public AlertInfo Info { get; }
        public AlertForm AlertForm { get; }
    }
    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);
    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, AlertForm form) { Info = info; AlertForm = form; }
        public AlertInfo Info { get; }
        public AlertForm AlertForm { get; }
    }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public class AlertControl : Component
    {
        readonly List<AlertForm> open = new List<AlertForm>();
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public AlertButtonCollection Buttons { get; } = new AlertButtonCollection();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTrackedText { get; } = new AppearanceObject();
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowHtmlText { get; set; }
        public int AutoFormDelay { get; set; } = 7000;
        public bool AutoHeight { get; set; }
        public AlertFormControlBoxPosition ControlBoxPosition { get; set; }
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        public int FormMaxCount { get; set; }
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public object Images { get; set; }
        public PopupMenu PopupMenu { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowPinButton { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public IReadOnlyList<AlertForm> AlertFormList => open;
        public event AlertFormEventHandler BeforeFormShow, FormLoad;
        public event AlertButtonClickEventHandler ButtonClick;
        public event AlertClickEventHandler AlertClick;
        public event EventHandler FormClosing;

        public void Show(Form owner, string caption, string text) => Show(owner, new AlertInfo(caption, text));
        public void Show(Form owner, string caption, string text, Image image) => Show(owner, new AlertInfo(caption, text) { Image = image });
        public void Show(Form owner, string caption, string text, string hotTrackedText) => Show(owner, new AlertInfo(caption, text) { HotTrackedText = hotTrackedText });
        public void Show(Form owner, string caption, string text, string hotTrackedText, object image) => Show(owner, caption, text, hotTrackedText, image, null);
        public void Show(Form owner, string caption, string text, string hotTrackedText, object image, object tag) => Show(owner, caption, text, hotTrackedText, image, tag, true);
        public void Show(Form owner, string caption, string text, string hotTrackedText, object image, object tag, bool autoHide)
            => Show(owner, new AlertInfo(caption, text) { HotTrackedText = hotTrackedText, Image = image as Image ?? (image as Utils.Svg.SvgImage)?.Render(null, 1), Tag = tag }, autoHide);
        public void Show(Form owner, AlertInfo info) => Show(owner, info, true);

        void Show(Form owner, AlertInfo info, bool autoHide)
        {
            if (FormMaxCount > 0 && open.Count >= FormMaxCount) open[0].Close();
            var f = new AlertForm(info)
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual,
                Text = info.Caption, Size = new Size(300, 120), ControlBoxPosition = ControlBoxPosition, RightToLeft = owner?.RightToLeft ?? RightToLeft.No
            };
            var label = new Label { Dock = DockStyle.Fill, Text = info.Text, Padding = new Padding(6), Image = info.Image, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 28 };
            foreach (var b in Buttons.Where(b => b.Visible))
            {
                var btn = new Button { Text = b.Image == null ? (b.Hint ?? b.Name) : "", Image = b.Image, Width = 28, Height = 24, Enabled = b.Enabled };
                new ToolTip().SetToolTip(btn, b.Hint);
                var button = b;
                btn.Click += (s, e) => ButtonClick?.Invoke(this, new AlertButtonClickEventArgs(button, info, f));
                bar.Controls.Add(btn);
            }
            label.Click += (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs(info, f));
            f.Controls.Add(label);
            if (bar.Controls.Count > 0) f.Controls.Add(bar);
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(f));
            var area = Screen.FromControl(owner ?? f).WorkingArea;
            int x = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.BottomLeft ? area.Left : area.Right - f.Width;
            int y = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight ? area.Top + open.Count * f.Height : area.Bottom - (open.Count + 1) * f.Height;
            f.Location = new Point(x, y);
            // FormClosing is raised with empty arguments only after the window has already closed,
            // so a handler cannot stop the close, unlike DevExpress, which raises FormClosing
            // before the close with arguments that carry the alert form.
            f.FormClosed += (s, e) => { open.Remove(f); FormClosing?.Invoke(this, EventArgs.Empty); };
            open.Add(f);
            // The timer closes the window after AutoFormDelay, and nothing is animated:
            // FormShowingEffect, FormDisplaySpeed, AllowHtmlText, the Appearance objects and the
            // pin and close button flags are never read in this stub, whereas DevExpress slides or
            // fades alerts in, formats HTML text and draws pin and close buttons.
            if (autoHide && AutoFormDelay > 0)
            {
                var timer = new Timer { Interval = AutoFormDelay };
                timer.Tick += (s, e) => { timer.Dispose(); if (!f.IsDisposed) f.Close(); };
                timer.Start();
            }
            FormLoad?.Invoke(this, new AlertFormEventArgs(f));
            f.Show();
        }
    }
}
