// Stand-in for the UI library's rich text nodes (CommonUnity3D.UGUI.RichTextBox/RichTextPan): text from markup held in a rich text layer.
using System.Xml;
using CommonUI.Display;
using CommonUI.Display.Text;
using CommonUI.Display.Text;

namespace CommonUnity3D.UGUI
{
    public class RichTextBox : DisplayNode
    {
        private readonly RichTextLayer mLayer = new RichTextLayer();
        private string mXml;

        public RichTextBox() : this("RichTextBox") { }
        public RichTextBox(string name) : base(name) { }

        public RichTextLayer RichTextLayer { get { return mLayer; } }

        public AttributedString AText
        {
            get { return mLayer.AText; }
            set { mLayer.AText = value; mXml = null; }
        }

        /// <summary>The plain text shown.</summary>
        public string Text
        {
            get { return mLayer.Text; }
            set { AText = new AttributedString(value ?? ""); }
        }

        /// <summary>Markup decoded into the attributed text.</summary>
        public string XmlText
        {
            get { return mXml; }
            set
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(value);
                AText = UIFactory.Instance.DecodeAttributedString(doc, null);
                mXml = value;
            }
        }
    }

    public class RichTextPan : RichTextBox
    {
        public RichTextPan() : this("RichTextPan") { }
        public RichTextPan(string name) : base(name) { }
        /// <summary>A pan showing text, on one line unless multiline.</summary>
        public RichTextPan(bool multiline, string text) : this("RichTextPan")
        {
            RichTextLayer.SetEnableMultiline(multiline);
            Text = text;
        }
    }
}
