/*
 * Push message with no declared fields; it carries only an extension object for unknown data.
 */
using ProtoBuf;


namespace pomelo.area
{
	//副本结束	推送
	[ProtoContract()]
	public class OverEffectPush : IExtensible
	{
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	}
}
