// A stand-in for the embedded HSLF slide-show model, kept in memory; writes no .ppt.
using System;
using System.Collections.Generic;
using NPOI.HSLF.Model;

namespace NPOI.HSLF.UserModel
{
    /// <summary>
    /// A slide show held in memory: its page size, its slides and the pictures added to it.
    /// </summary>
    internal class SlideShow
    {
        // The format's default page: 720 x 540 points (10 x 7.5 inches).
        private Dimension2D pageSize = new Dimension2D(720, 540);
        private readonly List<Slide> slides = new List<Slide>();
        private readonly List<KeyValuePair<int, byte[]>> pictures = new List<KeyValuePair<int, byte[]>>();

        public Dimension2D getPageSize()
        {
            return pageSize;
        }

        public void setPageSize(Dimension2D size)
        {
            pageSize = size;
        }

        /// <summary>
        /// Keeps the picture bytes with their type and returns the picture's index, counted from 1,
        /// as a Picture shape names it.
        /// </summary>
        public int addPicture(byte[] data, int format)
        {
            pictures.Add(new KeyValuePair<int, byte[]>(format, data));
            return pictures.Count;
        }

        public Slide createSlide()
        {
            Slide slide = new Slide();
            slides.Add(slide);
            return slide;
        }

        /// <summary>
        /// This build writes no PowerPoint 97 files: the export ends with this error.
        /// </summary>
        public void write(System.IO.Stream out_)
        {
            throw new NotSupportedException("This build writes no PowerPoint 97 (.ppt) files.");
        }
    }

    /// <summary>
    /// A piece of text with its character and paragraph properties, under the text property names.
    /// </summary>
    internal class RichTextRun
    {
        private readonly Dictionary<string, object> props;

        public RichTextRun(string text, Dictionary<string, object> props)
        {
            Text = text;
            this.props = props;
        }

        public string Text { get; set; }

        /// <summary>
        /// A copy of this run's properties, for a run that follows it.
        /// </summary>
        public Dictionary<string, object> copyProperties() => new Dictionary<string, object>(props);

        public void setFontSize(int size) => props["font.size"] = size;

        public void setFontName(string name) => props["font.name"] = name;

        public void setBold(bool bold) => props["bold"] = bold;

        public void setItalic(bool italic) => props["italic"] = italic;

        public void setUnderlined(bool underlined) => props["underline"] = underlined;

        public void setFontColor(OZColor color) => props["font.color"] = color.getRGB();

        public void setAlignment(int align) => props["alignment"] = align;

        public void setSuperscript(int val) => props["superscript"] = val;

        public void setParaTextPropVal(string propName, int val) => props[propName] = val;
    }
}
