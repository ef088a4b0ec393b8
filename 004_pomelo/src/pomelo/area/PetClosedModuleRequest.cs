/*
 * Request message with no declared fields; an instance writes only its stored extension data.
 */
using ProtoBuf;

namespace pomelo.area
{
	//异兽关闭分享	请求
	[ProtoContract()]
	public partial class PetClosedModuleRequest : IExtensible
	{
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	}
}
