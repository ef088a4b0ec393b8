/*
 * Request message with a single int field, pos, as field 1. Unknown fields are kept in an
 * extension object.
 */
using ProtoBuf;

namespace pomelo.area
{
	//一键消耗豆子	请求
	[ProtoContract()]
	public partial class PetOneKeyEatExpRequest : IExtensible
	{
		
		/// <summary>
		/// Omitted from the output when 0, so a missing field 1 decodes as pos 0.
		/// </summary>
		private int _pos = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pos
		{
			get { return _pos; }
			set { _pos = value; }
		}

	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	}
}
