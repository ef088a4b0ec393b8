// Stand-in for the UI library's rich text nodes (CommonUnity3D.UGUI.RichTextBox/RichTextPan): text from markup held in a rich text layer.
using System.Xml;
using CommonUI.Display;
using CommonUI.Display.Text;
using UnityEngine;

namespace CommonUnity3D.UGUI
{
    public class RichTextBox : DisplayText
    {
        private readonly RichTextLayer mLayer = new RichTextLayer();
        private string mXml;

        public RichTextBox() : this("RichTextBox") { }
        public RichTextBox(string name) : base(name) { }
        /// <summary>A box showing text on one line unless multiline.</summary>
        public RichTextBox(string name, bool multiline) : base(name) { mLayer.SetEnableMultiline(multiline); }

        public RichTextLayer RichTextLayer { get { return mLayer; } }

        public AttributedString AText
        {
            get { return mLayer.AText; }
            set { mLayer.AText = value; mXml = null; }
        }

        /// <summary>The plain text shown.</summary>
        public override string Text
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

        public bool AutoScrollToCaret { get; set; }
        public Vector2 ContentSize { get { return new Vector2(RichTextLayer.ContentWidth, RichTextLayer.ContentHeight); } }
        public override Vector2 PreferredSize { get { return ContentSize; } }

        /// <summary>Text in Unity's rich-text markup; the tags are dropped and the plain text shows.</summary>
        public string UnityRichText
        {
            set { Text = System.Text.RegularExpressions.Regex.Replace(value ?? "", "<[^>]*>", ""); }
        }

        /// <summary>The text region under a point of the node (x right, y down), if any.</summary>
        public bool TestClick(Vector2 point, out RichTextClickInfo info)
        {
            return RichTextLayer.TestClick(point.x - TextOffset.x, point.y - TextOffset.y, out info);
        }
    }
}
