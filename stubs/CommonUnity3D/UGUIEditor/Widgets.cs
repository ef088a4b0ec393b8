// Stand-in for the UI library's editor widgets (CommonUnity3D.UGUIEditor.UI): root, canvas, image box, label, text box, buttons, toggle, text input, gauge.
using CommonUI.Data;
using CommonUnity3D.UGUI;
using UnityEngine;

namespace CommonUnity3D.UGUIEditor.UI
{
    public class UERoot : UIComponent
    {
        public UERoot() : this("UERoot") { }
        public UERoot(string name) : base(name) { }
    }

    public class UECanvas : UIComponent
    {
        public UECanvas() : this("UECanvas") { }
        public UECanvas(string name) : base(name) { }
    }

    public class UEFileNode : UIComponent
    {
        public UEFileNode() : this("UEFileNode") { }
        public UEFileNode(string name) : base(name) { }
        public string FileName { get; set; }
    }

    public class UEImageBox : UIComponent
    {
        public UEImageBox() : this("UEImageBox") { }
        public UEImageBox(string name) : base(name) { }
    }

    /// <summary>A widget showing one line of text.</summary>
    public class UETextComponent : UIComponent
    {
        public UETextComponent(string name) : base(name) { }
        public virtual string Text { get; set; } = "";
        public int FontSize { get; set; } = 18;
        public Color FontColor { get; set; } = Color.white;
        public CommonUI.Data.TextAnchor EditTextAnchor { get; set; } = CommonUI.Data.TextAnchor.C_C;
        /// <summary>The component drawing the text (anchor, underline).</summary>
        public TextGraphics TextGraphics { get { return UnityObject.GetComponent<TextGraphics>() ?? UnityObject.AddComponent<TextGraphics>(); } }
        protected override void CopyState(UIComponent source)
        {
            UETextComponent s = (UETextComponent)source;
            Text = s.Text;
            FontSize = s.FontSize;
            FontColor = s.FontColor;
            EditTextAnchor = s.EditTextAnchor;
        }
    }

    public class UELabel : UETextComponent
    {
        public UELabel() : this("UELabel") { }
        public UELabel(string name) : base(name) { }
        public UELabel(string name, string text) : base(name) { Text = text ?? ""; }
    }

    /// <summary>Draws a widget's text: where it anchors and whether it is underlined.</summary>
    public class TextGraphics : UnityEngine.UI.Text
    {
        public CommonUI.Data.TextAnchor Anchor { get; set; } = CommonUI.Data.TextAnchor.C_C;
        public bool IsUnderline { get; set; }
    }

    /// <summary>A text area whose text may be XML markup (XmlText), shown through a rich text box.</summary>
    public class UETextBox : UETextComponent
    {
        private readonly RichTextBox mTextBox;
        public UETextBox() : this("UETextBox") { }
        public UETextBox(string name) : base(name)
        {
            mTextBox = new RichTextBox("text");
            Transform.localScale = Vector3.one;
            mTextBox.Transform.SetParent(Transform, false);
        }
        public DisplayNode TextComponent { get { return mTextBox; } }
        public override string Text
        {
            get { return mTextBox.Text; }
            set { mTextBox.Text = value; }
        }
        /// <summary>Markup such as &lt;font&gt;text&lt;/font&gt;; the plain text is what shows.</summary>
        public string XmlText
        {
            get { return mTextBox.XmlText; }
            set { mTextBox.XmlText = value; }
        }
        public override UIComponent Clone()
        {
            UETextBox copy = (UETextBox)base.Clone();
            if (XmlText != null) copy.XmlText = XmlText;
            return copy;
        }
    }

    public class UEButton : UETextComponent
    {
        public UEButton(string name) : base(name) { }
        public bool IsChecked { get; set; }
        protected override void CopyState(UIComponent source)
        {
            base.CopyState(source);
            IsChecked = ((UEButton)source).IsChecked;
        }
    }

    public class UETextButton : UEButton
    {
        public UETextButton() : this("UETextButton") { }
        public UETextButton(string name) : base(name) { }
    }

    public class UEToggleButton : UEButton
    {
        public delegate void ValueChangedHandler(UEToggleButton sender, bool value);
        public ValueChangedHandler event_ValueChanged;
        public UEToggleButton() : this("UEToggleButton") { }
        public UEToggleButton(string name) : base(name)
        {
            event_PointerClick += (s, e) => { IsChecked = !IsChecked; if (event_ValueChanged != null) event_ValueChanged(this, IsChecked); };
            event_PointerDown += (s, e) => IsPressDown = true;
            event_PointerUp += (s, e) => IsPressDown = false;
        }
        public UEToggleButton(bool isChecked) : this("UEToggleButton") { IsChecked = isChecked; }
        /// <summary>True while a pointer holds the button down.</summary>
        public bool IsPressDown { get; private set; }
    }

    public class UETextInput : UETextComponent
    {
        public delegate void InputValueChangedHandler(DisplayNode sender, string value);
        public InputValueChangedHandler event_ValueChanged;
        public InputValueChangedHandler event_endEdit;
        private readonly UnityEngine.UI.InputField mInput;

        public UETextInput() : this("UETextInput", false) { }
        public UETextInput(string name, bool isMultiLines) : base(name)
        {
            IsMultiLines = isMultiLines;
            mInput = UnityObject.AddComponent<UnityEngine.UI.InputField>();
            mInput.onValueChanged.AddListener(v => { if (event_ValueChanged != null) event_ValueChanged(this, v); });
            mInput.onEndEdit.AddListener(v => { if (event_endEdit != null) event_endEdit(this, v); });
        }
        public bool IsMultiLines { get; private set; }
        public UnityEngine.UI.InputField Input { get { return mInput; } }
        public override string Text { get { return mInput.text; } set { mInput.text = value; } }

        private TextSprite mTextSprite;
        private TextSprite mPlaceHolder;
        /// <summary>The text the input shows, and the grey text shown while it is empty.</summary>
        public TextSprite TextSprite { get { return mTextSprite ?? (mTextSprite = AddText("text")); } }
        public TextSprite PlaceHolder { get { return mPlaceHolder ?? (mPlaceHolder = AddText("placeholder")); } }
        public string PlaceHolderText { get { return PlaceHolder.Text; } set { PlaceHolder.Text = value; } }
        public float BorderSize { get; set; }
        public CommonUI.Data.FontStyle Style { get; set; }
        public void SetFont(Font font) { TextSprite.SetFont(font); PlaceHolder.SetFont(font); }

        private TextSprite AddText(string name)
        {
            TextSprite t = new TextSprite(name);
            AddChild(t);
            if (name == "text") mInput.textComponent = t.Binding;
            return t;
        }
    }

    public class UEGauge : UIComponent
    {
        public UEGauge() : this("UEGauge") { }
        public UEGauge(string name) : base(name) { }
        public float ValueMin { get; set; }
        public float ValueMax { get; set; } = 100f;
        public float Value { get; set; }
        protected override void CopyState(UIComponent source)
        {
            UEGauge s = (UEGauge)source;
            ValueMin = s.ValueMin; ValueMax = s.ValueMax; Value = s.Value;
        }
    }
}
