/*
 * Nested record with an id, a uiId and a description as fields 1 to 3. It is written inside a
 * length-delimited sub-item of its parent message.
 */
using ProtoBuf;

namespace pomelo.area
{
	//子模块
	[ProtoContract()]
	public partial class PetModule : IExtensible
	{
		
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		private int _uiId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"uiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int uiId
		{
			get { return _uiId; }
			set { _uiId = value; }
		}
		
		/// <summary>
		/// The only member here marked IsRequired = false. It defaults to an empty string and is
		/// omitted on the wire when empty.
		/// </summary>
		private string _desc = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}

	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	}
}
