/*
 * Defines PetAptitude, a protobuf-net message with four optional integers under wire tags 1 to 4;
 * each one is written only when nonzero and reads back as 0 when absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.pet
{
	[Serializable, ProtoContract(Name=@"PetAptitude")]
	public class PetAptitude : IExtensible
	{
		public PetAptitude() {}
		private int _id;
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private int _count;
		[ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int count { get { return _count; } set { _count = value; } }
		private int _min;
		[ProtoMember(3, IsRequired = false, Name=@"min", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int min { get { return _min; } set { _min = value; } }
		private int _max;
		[ProtoMember(4, IsRequired = false, Name=@"max", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int max { get { return _max; } set { _max = value; } }
		private IExtension extensionObject;
		/// <summary>
		/// Holds fields whose tags this class does not declare, so a message read and written again
		/// keeps data from a peer with a newer schema; with createIfMissing false it can return
		/// null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
