using System;
using System.IO;

namespace Pomelo.DotNetClient
{
    /// <summary>
    /// The ISerializer the program hands to GameSocket and GateSocket: message bodies go through the
    /// protocol's precompiled ProtobufSerializer model.
    /// </summary>
    public class ProtobufMessageSerializer : ISerializer
    {
        private readonly ProtobufSerializer _model = new ProtobufSerializer();

        public byte[] Serialize(object msg)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                _model.Serialize(ms, msg);
                return ms.ToArray();
            }
        }

        public object Deserialize(Type type, byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                return _model.Deserialize(ms, null, type);
            }
        }
    }
}
