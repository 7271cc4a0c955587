// Stand-in for DevExpress (DevExpress.Utils): only the members SelraRio calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum GroupStyle { Default, Standard, Light, Title, Card, UltraFlat }
    public enum Locations { Default, Left, Right, Top, Bottom }
    public enum ToolTipAnchor { Default, Cursor, Object }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused, DoubleClick }
    public enum ContextItemPosition { Default, Near, Center, Far }
    public enum ContextItemPanel { Default, Top, Bottom, Left, Right, Center }
    public enum ContextItemVisibility { Auto, Visible, Hidden }

    /// <summary>Text layout of an appearance.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
        public void Assign(TextOptions o) { if (o == null) return; HAlignment = o.HAlignment; VAlignment = o.VAlignment; WordWrap = o.WordWrap; Trimming = o.Trimming; HotkeyPrefix = o.HotkeyPrefix; }
        public void Reset() => Assign(new TextOptions());
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public void Assign(AppearanceOptions o) { if (o == null) return; UseBackColor = o.UseBackColor; UseForeColor = o.UseForeColor; UseBorderColor = o.UseBorderColor; UseFont = o.UseFont; UseTextOptions = o.UseTextOptions; UseImage = o.UseImage; }
    }


    /// <summary>Colours, font and text options of an element; plain values.</summary>
    public class AppearanceObject : ICloneable
    {
        Font font;
        Color backColor, foreColor, borderColor;
        Image image;
        public AppearanceObject() { }
        /// <summary>
        /// The parent is ignored in this stub, so a value left unset never falls back to it; in
        /// DevExpress an appearance built on a parent takes the colours, font and options it does
        /// not set itself from that parent.
        /// </summary>
        public AppearanceObject(AppearanceObject parent) { }
        /// <summary>Raised when a colour, the font or the image is set; setting one also turns on its Use flag.</summary>
        public event EventHandler Changed;
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = true; OnChanged(); } }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get => image; set { image = value; Options.UseImage = value != null; OnChanged(); } }
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public float FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public string Name { get; set; }
        public virtual void Assign(AppearanceObject o)
        {
            if (o == null) return;
            backColor = o.backColor; BackColor2 = o.BackColor2; foreColor = o.foreColor; borderColor = o.borderColor;
            GradientMode = o.GradientMode; image = o.image; font = o.font; FontSizeDelta = o.FontSizeDelta; FontStyleDelta = o.FontStyleDelta;
            Options.Assign(o.Options); TextOptions.Assign(o.TextOptions);
            OnChanged();
        }
        public virtual void Reset() => Assign(new AppearanceObject());
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing here, so each setter between them still raises
        /// Changed at once; in DevExpress the changes made between the two calls are held back and
        /// reported once at EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public object Clone() { var a = (AppearanceObject)Activator.CreateInstance(GetType()); a.Assign(this); return a; }
        public Font GetFont() => Font;
        public Color GetBackColor() => BackColor;
        public Color GetForeColor() => ForeColor;
        /// <summary>Draws text in this appearance's font, colour and alignment.</summary>
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            if (cache?.Graphics == null) return;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
            if (TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            else if (TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(cache.Graphics, text ?? "", Font, bounds, foreColor.IsEmpty ? SystemColors.ControlText : foreColor, flags);
        }
        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            if (cache?.Graphics == null || backColor.IsEmpty) return;
            using (var b = new SolidBrush(backColor)) cache.Graphics.FillRectangle(b, bounds);
        }
    }

    public class AppearanceObjectEx : AppearanceObject { }
    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Several appearance states of a control (normal, hovered, pressed, disabled).</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
        public AppearanceObject Focused { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    /// <summary>DisplayFormat / EditFormat: formats a value for display.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                try { return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, Format); }
                catch (FormatException) { }
            }
            return value.ToString();
        }
        public void Assign(FormatInfo o) { if (o == null) return; FormatType = o.FormatType; FormatString = o.FormatString; Format = o.Format; }
        public void Reset() { FormatType = FormatType.None; FormatString = ""; }
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => Key == Keys.None ? "" : Key.ToString();
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>Image options of a control or item: plain values.</summary>
    public class ImageOptions
    {
        Image image;
        /// <summary>Raised when Image is set.</summary>
        internal event EventHandler Changed;
        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public object Images { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public object LargeImages { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public ContentAlignment Alignment { get; set; }
        /// <summary>
        /// Only SvgImage, ImageIndex, Images and Image are copied, so LargeImage, LargeImageIndex,
        /// LargeImages, SvgImageSize, AllowGlyphSkinning and Alignment keep their old values; the
        /// DevExpress Assign copies every option.
        /// </summary>
        public void Assign(ImageOptions o) { if (o == null) return; SvgImage = o.SvgImage; ImageIndex = o.ImageIndex; Images = o.Images; Image = o.Image; }
    }

    public class ImageCollectionStreamer
    {
        /// <summary>
        /// The owner is ignored, and nothing here reads ImageStream into Images, so
        /// designer-streamed images never reach the collection; in DevExpress the streamer carries
        /// those images and the collection is filled from it.
        /// </summary>
        public ImageCollectionStreamer(IComponent owner) { }
    }

    /// <summary>A list of images, filled in the designer or by code.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; } = new Images();
        public Color TransparentColor { get; set; }
        public int Count => Images.Count;
        public void AddImage(Image image) => Images.Add(image);
        public void AddImage(Image image, string key) => Images.Add(image, key);
        public void InsertImage(Image image, string key, Type resourceType, string resourceName) => Images.Add(image, key);
        public void InsertImage(Image image, string key, Type resourceType, string resourceName, int index) => Images.Insert(index, image, key);
        public void InsertImage(Image image, string key, Type resourceType, int index) => Images.Insert(index, image, key);
        public void Clear() => Images.Clear();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Images : IEnumerable
    {
        readonly List<Image> list = new List<Image>();
        readonly List<string> keys = new List<string>();
        public int Count => list.Count;
        public Image this[int index] => index >= 0 && index < list.Count ? list[index] : null;
        public Image this[string key] { get { int i = keys.IndexOf(key); return i < 0 ? null : list[i]; } }
        public string[] Keys => keys.ToArray();
        public int Add(Image image) => Add(image, "");
        public int Add(Image image, string key) { list.Add(image); keys.Add(key ?? ""); return list.Count - 1; }
        public void Insert(int index, Image image, string key) { index = Math.Max(0, Math.Min(index, list.Count)); list.Insert(index, image); keys.Insert(index, key ?? ""); }
        public void AddRange(Image[] images) { foreach (var i in images) Add(i); }
        public void SetKeyName(int index, string name) { if (index >= 0 && index < keys.Count) keys[index] = name; }
        public void Clear() { list.Clear(); keys.Clear(); }
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public class SvgImageCollection : Component, ISupportInitialize
    {
        readonly List<Svg.SvgImage> list = new List<Svg.SvgImage>();
        readonly List<string> keys = new List<string>();
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public int Count => list.Count;
        public Svg.SvgImage this[int index] => index >= 0 && index < list.Count ? list[index] : null;
        public Svg.SvgImage this[string key] { get { int i = keys.IndexOf(key); return i < 0 ? null : list[i]; } }
        public void Add(string key, Svg.SvgImage image) { keys.Add(key); list.Add(image); }
        /// <summary>
        /// The uri is never read: a blank SvgImage is stored under the key, where DevExpress loads
        /// the vector image found at that uri.
        /// </summary>
        public void Add(string key, string uri) { keys.Add(key); list.Add(new Svg.SvgImage()); }
        public Image GetImage(int index) => this[index]?.Render(null, 1f);
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Tool tips --------------------------------------------------------------------------------------------
    public class BaseToolTipItem { }
    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int LeftIndent { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
    }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : CollectionBase
    {
        public BaseToolTipItem this[int index] => (BaseToolTipItem)List[index];
        public int Add(BaseToolTipItem item) => List.Add(item);
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; List.Add(i); return i; }
        public ToolTipTitleItem AddTitle(string text) { var t = new ToolTipTitleItem { Text = text }; List.Add(t); return t; }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public bool AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }
        public bool IsEmpty => Items.Count == 0;
        public override string ToString()
        {
            var s = new List<string>();
            foreach (BaseToolTipItem i in Items) if (i is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) s.Add(t.Text);
            return string.Join(Environment.NewLine, s);
        }
    }

    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public ToolTipItem Footer { get; } = new ToolTipItem();
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public ToolTipControlInfo(object obj, string text, string title, ToolTipIconType iconType) : this(obj, text, title) { IconType = iconType; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public ToolTipIconType IconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point controlMousePosition)
        { SelectedControl = control; SelectedObject = selectedObject; Info = info; ControlMousePosition = controlMousePosition; }
        public Control SelectedControl { get; }
        public object SelectedObject { get; set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public object SelectedObject { get; set; }
        public Control SelectedControl { get; set; }
    }

    /// <summary>Tool tips of the controls that name it; shows them through a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        static ToolTipController defaultController;
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public bool Active { get => tip.Active; set => tip.Active = value; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int ReshowDelay { get => tip.ReshowDelay; set => tip.ReshowDelay = value; }
        /// <summary>
        /// KeepWhileHovered, Rounded, AllowHtmlText, ToolTipType, IconType, ToolTipLocation and
        /// Appearance are only stored; the WinForms ToolTip this stub shows through never sees
        /// them, unlike DevExpress, where they shape how the tip looks and behaves.
        /// </summary>
        public bool KeepWhileHovered { get; set; }
        public bool Rounded { get; set; }
        public bool AllowHtmlText { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void SetToolTip(Control control, string text) => tip.SetToolTip(control, text);
        public string GetToolTip(Control control) => tip.GetToolTip(control);
        public void ShowHint(string text) => ShowHint(text, Cursor.Position);
        public void ShowHint(string text, Point location) { var f = Form.ActiveForm; if (f != null) tip.Show(text, f, f.PointToClient(location), Math.Max(AutoPopDelay, 3000)); }
        /// <summary>
        /// The title is dropped and only the text is shown, whereas DevExpress shows the title
        /// above the text.
        /// </summary>
        public void ShowHint(string text, string title) => ShowHint(text);
        public void ShowHint(ToolTipControlInfo info) => ShowHint(info?.Text);
        public void ShowHint(ToolTipControllerShowEventArgs args) => ShowHint(args?.ToolTip);
        /// <summary>
        /// GetActiveObjectInfo fires only when this internal call is made; the controller does not
        /// raise it on its own as the mouse moves over a control, as DevExpress does to ask which
        /// object's tip to show.
        /// </summary>
        internal void RaiseGetActiveObjectInfo(ToolTipControllerGetActiveObjectInfoEventArgs e) => GetActiveObjectInfo?.Invoke(this, e);
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    // Mouse and context buttons ----------------------------------------------------------------------------
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta, bool handled) : base(buttons, clicks, x, y, delta) { Handled = handled; }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(EventArgs e) =>
            e as DXMouseEventArgs ?? (e is MouseEventArgs m ? new DXMouseEventArgs(m.Button, m.Clicks, m.X, m.Y, m.Delta) : new DXMouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e)
        {
            if (e is MouseEventArgs) return GetMouseArgs(e);
            var p = control?.PointToClient(Control.MousePosition) ?? Point.Empty;
            return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0);
        }
    }

    public class ContextItem
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public ContextItemVisibility Visibility { get; set; }
        public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public ContextItemImageOptionsCollection ImageOptionsCollection { get; } = new ContextItemImageOptionsCollection();
        public AppearanceObject AppearanceNormal { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHover { get; } = new AppearanceObject();
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Size Size { get; set; }
    }
    public class ContextItemImageOptionsCollection
    {
        public ImageOptions ItemNormal { get; } = new ImageOptions();
        public ImageOptions ItemHovered { get; } = new ImageOptions();
    }
    public class ContextItemAlignmentOptions
    {
        public ContextItemPanel Panel { get; set; }
        public ContextItemPosition Position { get; set; }
    }
    public class ContextButton : ContextItem
    {
        public string Caption { get; set; }
        public bool AllowHtmlText { get; set; }
    }
    /// <summary>A track bar among the context items; moving it raises the owner's ContextButtonValueChanged.</summary>
    public class TrackBarContextButton : ContextItem
    {
        public int Value { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int MiddleValue { get; set; } = 50;
        public bool AllowUseMiddleValue { get; set; }
        public bool ShowZoomButtons { get; set; } = true;
    }
    public class ContextItemCollection : CollectionBase
    {
        internal event EventHandler CollectionChanged;
        protected override void OnInsertComplete(int index, object value) { base.OnInsertComplete(index, value); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { base.OnRemoveComplete(index, value); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { base.OnClearComplete(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public ContextItem this[int index] => (ContextItem)List[index];
        public ContextItem this[string name] { get { foreach (ContextItem i in List) if (i.Name == name) return i; return null; } }
        public int Add(ContextItem item) => List.Add(item);
        public void AddRange(ContextItem[] items) { foreach (var i in items) List.Add(i); }
    }
    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextItem item, object dataItem) { Item = item; DataItem = dataItem; }
        public ContextItem Item { get; }
        public object DataItem { get; }
    }
    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
    public class ContextButtonValueEventArgs : EventArgs
    {
        public ContextButtonValueEventArgs(ContextItem item, object value) { Item = item; Value = value; }
        public ContextItem Item { get; }
        public object Value { get; set; }
        public object DataItem { get; set; }
    }
    public class ContextButtonOptions
    {
        public Color TopPanelColor { get; set; }
        public Color BottomPanelColor { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public bool AllowHtmlText { get; set; }
        public int Indent { get; set; }
        public Cursor ItemCursor { get; set; }
        public Cursor PanelCursor { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>A vector image; the stand-in renders it as a blank bitmap of the asked size.</summary>
    [System.ComponentModel.TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage() { }
        /// <summary>
        /// The stream is not read, so Width and Height stay at 16 whatever the SVG data says, and
        /// Render draws nothing of it; DevExpress parses the stream and takes the size and shapes
        /// from the SVG.
        /// </summary>
        public SvgImage(System.IO.Stream stream) { }
        public double Width { get; set; } = 16;
        public double Height { get; set; } = 16;
        /// <summary>
        /// The path is not opened; every call gives a new blank 16x16 image, unlike DevExpress,
        /// which loads the SVG file.
        /// </summary>
        public static SvgImage FromFile(string path) => new SvgImage();
        public static SvgImage FromStream(System.IO.Stream stream) => new SvgImage(stream);
        public Image Render(object palette, float scale = 1f) => new Bitmap(Math.Max(1, (int)(Width * scale)), Math.Max(1, (int)(Height * scale)));
        public Image Render(Size size, object palette) => new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
    }
    /// <summary>Reads an SvgImage from the bytes a .resx holds.</summary>
    public class SvgImageConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) => value is byte[] b ? new SvgImage(new System.IO.MemoryStream(b)) : base.ConvertFrom(context, culture, value);
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical, Squeeze }
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>Drawing helper handed to custom-draw handlers: wraps a Graphics.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }
        /// <summary>
        /// Each GetPen and GetFont call makes a new object, and Dispose below does nothing; in
        /// DevExpress the cache keeps one pen or font per set of arguments and frees them when the
        /// cache is disposed.
        /// </summary>
        public Pen GetPen(Color c) => new Pen(c);
        public Pen GetPen(Color c, int width) => new Pen(c, width);
        public Font GetFont(Font f, FontStyle style) => new Font(f, style);
        public void FillRectangle(Brush b, Rectangle r) => Graphics.FillRectangle(b, r);
        public void FillRectangle(Color c, Rectangle r) { using (var b = new SolidBrush(c)) Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen p, Rectangle r) => Graphics.DrawRectangle(p, r);
        public void DrawImage(Image img, Rectangle r) { if (img != null) Graphics.DrawImage(img, r); }
        public void DrawImage(Image img, Point p) { if (img != null) Graphics.DrawImage(img, p); }
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat sf) => Graphics.DrawString(s, f, b, r, sf);
        public void DrawString(string s, Font f, Color c, Rectangle r) { using (var b = new SolidBrush(c)) Graphics.DrawString(s, f, b, r); }
        public void DrawString(string s, Font f, Color c, Rectangle r, StringFormat sf) { using (var b = new SolidBrush(c)) Graphics.DrawString(s, f, b, r, sf); }
        public void Dispose() { }
    }
}

namespace DevExpress.Utils.Extensions
{
    public static class ListExtensions
    {
        /// <summary>Removes the first item that matches; false when none does.</summary>
        public static bool Remove<T>(this IList<T> list, Predicate<T> match)
        {
            for (int i = 0; i < list.Count; i++) if (match(list[i])) { list.RemoveAt(i); return true; }
            return false;
        }
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action) { foreach (var item in items) action(item); }
    }
}

namespace DevExpress.Utils.Localization
{
    /// <summary>Base of the localizers: answers each string id from GetLocalizedString.</summary>
    public abstract class XtraLocalizer<T> where T : struct
    {
        public static XtraLocalizer<T> Active { get; set; }
        public abstract string Language { get; }
        public abstract string GetLocalizedString(T id);
        protected virtual void PopulateStringTable() { }
    }
    public static class XtraLocalizer
    {
    }
}

namespace DevExpress.Utils.Animation
{
    public enum Transitions { Default, Dissolve, Fade, Shape, Clock, SlideFade, Cover, Comb, Push, Flip }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Nothing is attached and the settings callback is never called, so the target gets no
        /// behaviour; in DevExpress Attach hooks the behaviour of type T to the target and lets the
        /// callback set it up.
        /// </summary>
        public void Attach<T>(object target, Action<T> settings = null) { }
    }
}

namespace DevExpress.Utils.Filtering.Internal
{
    public enum FilterUIElementLocalizerStringId
    {
        CustomizeDialog_ByValues, CustomizeDialog_CustomFilter, CustomizeDialog_FirstCondition, CustomizeDialog_SecondCondition,
        CustomizeDialog_TwoConditions, DateTimeOperator_LastMonth, DateTimeOperator_LastQuarter, DateTimeOperator_LastWeek, DateTimeOperator_LastYear,
        DateTimeOperator_Next, DateTimeOperator_NextMonth, DateTimeOperator_NextQuarter, DateTimeOperator_NextWeek, DateTimeOperator_NextYear,
        DateTimeOperator_Previous, DateTimeOperator_ThisDay, DateTimeOperator_ThisMonth, DateTimeOperator_ThisQuarter, DateTimeOperator_ThisWeek,
        DateTimeOperator_ThisYear, DateTimeOperator_Today, DateTimeOperator_Tomorrow, DateTimeOperator_Yesterday, EmptyValueDataText_Select,
        EmptyValueDataText_SelectADate, EmptyValueDataText_SelectATime, EmptyValueDataText_SelectDate, EmptyValueDataText_SelectTime,
        EmptyValueDataText_SelectValue, EmptyValueDataText_TypeSearchText, EmptyValueDataText_TypeValue, Extraction_Day, Extraction_Month, Extraction_Year,
        FilterControl_OperandType, FilterControl_Value, HeaderFilterForm_ClearFilter, HeaderFilterForm_Close, MessageBar_SelectSomething,
        NumericOperator_Equal, NumericOperator_NotEqual, TextOperator_BeginsWith, TextOperator_Contains, TextOperator_EndsWith, TextOperator_IsEmptyOrNull,
        TextOperator_IsNotEmptyOrNull, TextOperator_Like, TextOperator_NotBeginsWith, TextOperator_NotContains, TextOperator_NotEndsWith,
        TextOperator_NotLike, Types_DateTime, Types_DateTime_PeriodRistrictions, Types_Numeric, Types_String, Types_Time
    }

    /// <summary>Strings of the filter UI; a subclass may answer them.</summary>
    public class FilterUIElementResXLocalizer : Localization.XtraLocalizer<FilterUIElementLocalizerStringId>
    {
        public override string Language => "English";
        /// <summary>
        /// The answer is the enum member's own name, e.g. TextOperator_Contains gives
        /// "TextOperator_Contains", where DevExpress returns the readable English text for each id.
        /// </summary>
        public override string GetLocalizedString(FilterUIElementLocalizerStringId id) => id.ToString();
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public event EventHandler Click;
        public string Caption { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Keys Shortcut { get; set; }
        public void GenerateClickEvent() => Click?.Invoke(this, EventArgs.Empty);
        /// <summary>The WinForms menu item that shows this item.</summary>
        internal virtual ToolStripItem ToToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, Image ?? ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            t.Click += (s, e) => GenerateClickEvent();
            return t;
        }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public event EventHandler CheckedChanged;
        bool isChecked;
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        internal override ToolStripItem ToToolStripItem()
        {
            var t = (ToolStripMenuItem)base.ToToolStripItem();
            t.Checked = Checked;
            t.Click += (s, e) => Checked = !Checked;
            return t;
        }
    }

    public class DXMenuItemCollection : System.Collections.ObjectModel.Collection<DXMenuItem>
    {
        public void AddRange(DXMenuItem[] items) { foreach (var i in items) Add(i); }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        internal override ToolStripItem ToToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, Image ?? ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            foreach (var i in Items) t.DropDownItems.Add(i.ToToolStripItem());
            return t;
        }
    }

    public enum MenuViewType { Menu, RadialMenu }

    /// <summary>A context menu; the stand-in shows it as a ContextMenuStrip.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        /// <summary>
        /// MenuViewType is never read: a RadialMenu is still shown as a plain ContextMenuStrip by
        /// ShowAt, where DevExpress draws a radial menu for that value.
        /// </summary>
        public MenuViewType MenuViewType { get; set; }
        internal ContextMenuStrip ToContextMenuStrip()
        {
            var m = new ContextMenuStrip();
            foreach (var i in Items)
            {
                if (i.BeginGroup && m.Items.Count > 0) m.Items.Add(new ToolStripSeparator());
                m.Items.Add(i.ToToolStripItem());
            }
            return m;
        }
        internal void ShowAt(Control control, Point location) { if (Items.Count > 0) ToContextMenuStrip().Show(control, location); }
    }
}

// Namespaces that the code names only in a using directive.
namespace DevExpress.Utils.Frames { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Gesture { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Internal { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.MVVM { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.MVVM.UI { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Registrator { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.VisualEffects { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Win { internal static class NamespaceAnchor { } }
