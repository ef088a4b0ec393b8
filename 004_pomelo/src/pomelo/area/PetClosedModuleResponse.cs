/*
 * Reply message with a result code, a text message and a list of PetModule records as repeated
 * field 3. Unknown fields are kept in an extension object.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace pomelo.area
{
	//打开异兽页签	回应
	[ProtoContract()]
	public partial class PetClosedModuleResponse : IExtensible
	{
		
		private int _s2c_code = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int s2c_code
		{
			get { return _s2c_code; }
			set { _s2c_code = value; }
		}
		
		private string _s2c_msg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string s2c_msg
		{
			get { return _s2c_msg; }
			set { _s2c_msg = value; }
		}
		
    /// <summary>
    /// Getter-only and created with the object, so the reader appends decoded modules to this
    /// instance. An empty list writes no field 3.
    /// </summary>
    private readonly List<pomelo.area.PetModule> _modules = new List<pomelo.area.PetModule>();
    [global::ProtoBuf.ProtoMember(3, Name=@"modules")]
    public List<pomelo.area.PetModule> modules
    {
      get { return _modules; }
    }
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
