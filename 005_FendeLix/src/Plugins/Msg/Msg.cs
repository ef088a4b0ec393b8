// The namespace FendeLix.Plugins.Msg, imported by ZaldaraEditorScene; none of its types are used.
namespace FendeLix.Plugins.Msg
{
    internal class Placeholder
    {
    }
}
