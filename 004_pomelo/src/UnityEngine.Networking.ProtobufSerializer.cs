/*
 * Declares a sealed protobuf-net TypeModel subclass with an empty public constructor.
 */
using ProtoBuf.Meta;

#pragma warning disable 1591
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Has an empty body; the base TypeModel constructor runs implicitly.
    /// </summary>
    public ProtobufSerializer() {
    }
}
