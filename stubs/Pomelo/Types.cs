// stand-in for the Pomelo .NET client library: the small types the handlers and the client scripts name
using System;

namespace Pomelo.DotNetClient
{
    /// <summary>Turns message bodies into bytes and back; the program hands one to each socket.</summary>
    public interface ISerializer
    {
        byte[] Serialize(object msg);
        object Deserialize(Type type, byte[] data);
    }

    /// <summary>Reads a reply's code and message; true means success.</summary>
    public delegate bool ResponseValidater(object msg, out int s2c_code, out string s2c_msg);

    public class PomeloException : Exception
    {
        public PomeloException(int code, string message) : base(message)
        {
            Code = code;
        }

        public int Code { get; private set; }
    }

    public enum NetWorkState
    {
        Closed,
        Connecting,
        Connected,
        Disconnected,
        Error
    }
}

