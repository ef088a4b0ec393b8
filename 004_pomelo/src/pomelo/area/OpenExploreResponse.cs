/*
 * Reply message with a result code as field 1 and a text message as field 2. Unknown fields are
 * kept in an extension object.
 */
using ProtoBuf;

namespace pomelo.area
{
	//打开开始探索面板   回应
	[ProtoContract()]
	public partial class OpenExploreResponse : IExtensible
	{
		
		private int _s2c_code = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int s2c_code
		{
			get { return _s2c_code; }
			set { _s2c_code = value; }
		}
		
		/// <summary>
		/// Defaults to an empty string so the message is non-null even when field 2 is absent.
		/// </summary>
		private string _s2c_msg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string s2c_msg
		{
			get { return _s2c_msg; }
			set { _s2c_msg = value; }
		}

	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	}
}
