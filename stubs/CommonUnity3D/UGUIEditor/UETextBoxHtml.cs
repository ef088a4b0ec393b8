// Stand-in for CommonUnity3D.UGUIEditor.UI.UETextBoxHtml: a text box whose XmlText is HTML-style markup (as UETextBox).
namespace CommonUnity3D.UGUIEditor.UI
{
    public class UETextBoxHtml : UETextBox
    {
        public UETextBoxHtml() : this("UETextBoxHtml") { }
        public UETextBoxHtml(string name) : base(name) { }
    }
}
