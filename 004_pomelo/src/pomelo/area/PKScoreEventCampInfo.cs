/*
 * Record with an id and a score as fields 1 and 2. Unknown fields are kept in an extension object.
 */
using ProtoBuf;

namespace pomelo.area
{
	//阵营pk积分信息推送
	[ProtoContract()]
	public partial class PKScoreEventCampInfo : IExtensible
	{
		
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// Read and written as field 2; a score of 0 is omitted on the wire and decoded as 0.
		/// </summary>
		private int _score = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	}
}
