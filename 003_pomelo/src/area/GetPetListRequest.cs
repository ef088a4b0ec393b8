/*
 * Protobuf-net message contract with one optional int, id, at tag 1; an id of 0 equals its default
 * and is left off the wire, so the message encodes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace pomelo.area{
	[ProtoContract(Name = @"GetPetListRequest")]
	[Serializable]
	public class GetPetListRequest : IExtensible
	{
		private IExtension extensionObject;
		private int _id = 0;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
