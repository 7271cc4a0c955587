// Stand-in for Xceed.Words.NET / Xceed.Document.NET (DocX): the document is built in memory from
// the calls the code makes (paragraphs, runs, pictures, footers, default font) and Save writes it
// as a .docx file through DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace Xceed.Document.NET
{
    public enum DocumentTypes { Document }
    public enum Alignment { left, center }
    public enum Direction { LeftToRight, RightToLeft }

    public class Font
    {
        public Font(string name) { Name = name; }
        public string Name { get; }
    }

    public abstract class Container
    {
        internal readonly List<Paragraph> Paragraphs = new List<Paragraph>();
        public Paragraph InsertParagraph() => InsertParagraph("");
        public Paragraph InsertParagraph(string text)
        {
            var p = new Paragraph();
            if (!string.IsNullOrEmpty(text)) p.Append(text);
            Paragraphs.Add(p);
            return p;
        }
    }

    public class Paragraph
    {
        internal sealed class Run
        {
            public string Text; public Picture Picture; public double? Size; public bool Bold; public string Lang;
        }
        internal readonly List<Run> Runs = new List<Run>();
        internal double? After;
        string lang;

        public Alignment Alignment { get; set; } = Alignment.left;
        public Direction Direction { get; set; } = Direction.LeftToRight;

        Run Last => Runs.LastOrDefault();

        public Paragraph Append(string text)
        {
            Runs.Add(new Run { Text = text, Lang = lang });
            return this;
        }
        public Paragraph AppendLine(string text) => Append(text + "\n");
        public Paragraph AppendPicture(Picture picture)
        {
            Runs.Add(new Run { Picture = picture });
            return this;
        }
        // The formatting calls act on the text appended last.
        public Paragraph FontSize(double fontSize) { if (Last != null) Last.Size = fontSize; return this; }
        public Paragraph Bold(bool isBold = true) { if (Last != null) Last.Bold = isBold; return this; }
        public Paragraph Culture(CultureInfo culture)
        {
            lang = culture.Name;
            if (Last != null) Last.Lang = lang;
            return this;
        }
        public Paragraph SpacingAfter(double spacingAfter) { After = spacingAfter; return this; }
    }

    public class Image
    {
        internal Image(byte[] data, string contentType) { Data = data; ContentType = contentType; }
        internal byte[] Data { get; }
        internal string ContentType { get; }
        internal string RelationshipId;
        public Picture CreatePicture(int height, int width) => new Picture(this) { Height = height, Width = width };
    }

    public class Picture
    {
        internal Picture(Image image) { Image = image; }
        internal Image Image { get; }
        internal int Width;
        internal int Height;
    }

    public class Footer : Container { }

    public class Footers
    {
        public Footer First { get; internal set; }
        /// <summary>
        /// Odd and Even are internal here, so callers outside this stub can fill only First, unlike
        /// the DocX Footers class, which exposes all three; Save still writes every footer that
        /// AddFooters created, including empty ones.
        /// </summary>
        internal Footer Odd;
        internal Footer Even;
    }

    public class Document : Container, IDisposable
    {
        readonly string path;
        readonly List<Image> images = new List<Image>();
        Font defaultFont;
        double defaultSize = 11;

        internal Document(string path) { this.path = path; }

        // Letter paper in points, as Word measures it.
        public float PageWidth => 612;
        internal float PageHeight => 792;
        public bool DifferentFirstPage { get; set; }
        public Footers Footers { get; } = new Footers();

        public void SetDefaultFont(Font fontFamily, double fontSize = 11d)
        {
            defaultFont = fontFamily;
            defaultSize = fontSize;
        }

        public Image AddImage(Stream stream, string contentType = "image/jpeg")
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            var image = new Image(ms.ToArray(), contentType);
            images.Add(image);
            return image;
        }

        public void AddFooters()
        {
            Footers.First = new Footer();
            Footers.Odd = new Footer();
            Footers.Even = new Footer();
        }

        public void Save()
        {
            using (var doc = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                var main = doc.AddMainDocumentPart();
                foreach (var image in images)
                {
                    var part = main.AddImagePart(image.ContentType == "image/png" ? ImagePartType.Png : ImagePartType.Jpeg);
                    using (var s = new MemoryStream(image.Data)) part.FeedData(s);
                    image.RelationshipId = main.GetIdOfPart(part);
                }
                var styles = main.AddNewPart<StyleDefinitionsPart>();
                var runDefaults = new W.RunPropertiesBaseStyle();
                if (defaultFont != null)
                    runDefaults.Append(new W.RunFonts { Ascii = defaultFont.Name, HighAnsi = defaultFont.Name, ComplexScript = defaultFont.Name, EastAsia = defaultFont.Name });
                runDefaults.Append(new W.FontSize { Val = ((int)(defaultSize * 2)).ToString() }, new W.FontSizeComplexScript { Val = ((int)(defaultSize * 2)).ToString() });
                styles.Styles = new W.Styles(new W.DocDefaults(new W.RunPropertiesDefault(runDefaults), new W.ParagraphPropertiesDefault()));

                var body = new W.Body();
                foreach (var p in Paragraphs) body.Append(Build(p));
                var section = new W.SectionProperties();
                void AddFooter(Footer footer, W.HeaderFooterValues type)
                {
                    if (footer == null) return;
                    var part = main.AddNewPart<FooterPart>();
                    var element = new W.Footer();
                    foreach (var p in footer.Paragraphs) element.Append(Build(p));
                    if (!footer.Paragraphs.Any()) element.Append(new W.Paragraph());
                    part.Footer = element;
                    section.Append(new W.FooterReference { Type = type, Id = main.GetIdOfPart(part) });
                }
                AddFooter(Footers.Even, W.HeaderFooterValues.Even);
                AddFooter(Footers.Odd, W.HeaderFooterValues.Default);
                AddFooter(Footers.First, W.HeaderFooterValues.First);
                section.Append(new W.PageSize { Width = (UInt32Value)(uint)(PageWidth * 20), Height = (UInt32Value)(uint)(PageHeight * 20) });
                section.Append(new W.PageMargin { Top = 1440, Right = 1440, Bottom = 1440, Left = 1440, Header = 720, Footer = 720, Gutter = 0 });
                if (DifferentFirstPage) section.Append(new W.TitlePage());
                body.Append(section);
                main.Document = new W.Document(body);
                main.Document.Save();
            }
        }

        uint pictureId;

        W.Paragraph Build(Paragraph p)
        {
            var props = new W.ParagraphProperties();
            if (p.Direction == Direction.RightToLeft) props.Append(new W.BiDi());
            if (p.After.HasValue) props.Append(new W.SpacingBetweenLines { After = ((int)(p.After.Value * 20)).ToString() });
            var justify = p.Alignment == Alignment.center ? W.JustificationValues.Center : W.JustificationValues.Left;
            props.Append(new W.Justification { Val = justify });
            var para = new W.Paragraph(props);
            foreach (var r in p.Runs)
            {
                var run = new W.Run();
                var rp = new W.RunProperties();
                if (r.Bold) rp.Append(new W.Bold(), new W.BoldComplexScript());
                if (p.Direction == Direction.RightToLeft) rp.Append(new W.RightToLeftText());
                if (r.Size.HasValue) rp.Append(new W.FontSize { Val = ((int)(r.Size.Value * 2)).ToString() }, new W.FontSizeComplexScript { Val = ((int)(r.Size.Value * 2)).ToString() });
                if (r.Lang != null) rp.Append(new W.Languages { Val = r.Lang, Bidi = r.Lang });
                if (rp.HasChildren) run.Append(rp);
                if (r.Picture != null) run.Append(Drawing(r.Picture));
                else
                {
                    var lines = r.Text.Split('\n');
                    for (int i = 0; i < lines.Length; i++)
                    {
                        if (i > 0) run.Append(new W.Break());
                        if (lines[i].Length > 0) run.Append(new W.Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
                    }
                }
                para.Append(run);
            }
            return para;
        }

        // An inline picture; the sizes are pixels at 96 dpi.
        W.Drawing Drawing(Picture picture)
        {
            long cx = picture.Width * 9525L, cy = picture.Height * 9525L;
            var id = ++pictureId;
            return new W.Drawing(new DW.Inline(
                new DW.Extent { Cx = cx, Cy = cy },
                new DW.EffectExtent { LeftEdge = 0L, TopEdge = 0L, RightEdge = 0L, BottomEdge = 0L },
                new DW.DocProperties { Id = id, Name = "Picture " + id },
                new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
                new A.Graphic(new A.GraphicData(
                    new PIC.Picture(
                        new PIC.NonVisualPictureProperties(new PIC.NonVisualDrawingProperties { Id = id, Name = "Picture" + id }, new PIC.NonVisualPictureDrawingProperties()),
                        new PIC.BlipFill(new A.Blip { Embed = picture.Image.RelationshipId }, new A.Stretch(new A.FillRectangle())),
                        new PIC.ShapeProperties(new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = cx, Cy = cy }),
                            new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
            { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
        }

        /// <summary>
        /// Dispose does nothing in this stub, and the DocX document it imitates does not save on
        /// Dispose either, so Save must be called before the using block ends or nothing reaches
        /// the file.
        /// </summary>
        public void Dispose() { }
    }
}

namespace Xceed.Words.NET
{
    public class DocX : Xceed.Document.NET.Document
    {
        DocX(string filename) : base(filename) { }

        // Nothing is written until Save.
        public static DocX Create(string filename, Xceed.Document.NET.DocumentTypes documentType = Xceed.Document.NET.DocumentTypes.Document) => new DocX(filename);
    }
}
