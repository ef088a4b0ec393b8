/*
 * Request message with no declared fields, holding only an extension object, so it serializes to
 * zero bytes.
 */
using ProtoBuf;

namespace pomelo.area
{
	//阵营战积分信息	请求
	[ProtoContract()]
	public partial class PKScoreEventInfoRequest : IExtensible
	{
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	}
}
