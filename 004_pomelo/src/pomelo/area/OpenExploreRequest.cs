/*
 * Request message with no declared fields, only an extension object for unknown data, so an
 * instance serializes to an empty message.
 */
using ProtoBuf;

namespace pomelo.area
{
	//打开开始探索面板   请求
	[ProtoContract()]
	public partial class OpenExploreRequest : IExtensible
	{
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	}
}
