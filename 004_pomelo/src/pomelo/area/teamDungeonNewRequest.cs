/*
 * Declares a request message with no fields of its own; only extension data can travel in it, and
 * an empty request encodes to zero bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pomelo.area
{

    [global::ProtoBuf.ProtoContract()]
    public partial class teamDungeonNewRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds any fields a sender included, because the reader has no numbered cases for this
        /// class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
