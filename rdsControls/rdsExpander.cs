using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A line with a button that shows or hides DetailContainer. While the detail shows, the
    /// form is MaxParentHeight high; hiding it makes the form shorter by the detail's height.
    /// </summary>
    public class rdsExpander : UserControl
    {
        public Button Button;
        private bool _collapse;

        public rdsExpander()
        {
            Button = new Button { Size = new Size(22, 17), FlatStyle = FlatStyle.Flat, Text = "▲" };
            Button.FlatAppearance.BorderSize = 0;
            Button.Click += (s, e) => Collapse = !Collapse;
            Controls.Add(Button);
        }

        public Color LineColor { get; set; } = Color.LightGray;

        public int LineWidth { get; set; } = 2;

        public int MaxParentHeight { get; set; }

        [DefaultValue(null)]
        public Control DetailContainer { get; set; }

        [DefaultValue(false)]
        public bool Collapse
        {
            get { return _collapse; }
            set
            {
                if (_collapse == value) return;
                _collapse = value;
                Button.Text = value ? "▼" : "▲";
                if (DetailContainer == null) return;
                DetailContainer.Visible = !value;
                Form form = FindForm();
                if (form == null) return;
                if (value)
                    form.Height -= DetailContainer.Height;
                else if (MaxParentHeight > 0)
                    form.Height = MaxParentHeight;
                else
                    form.Height += DetailContainer.Height;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Button.Location = new Point((Width - Button.Width) / 2, (Height - Button.Height) / 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(LineColor, LineWidth))
                e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
        }
    }
}
