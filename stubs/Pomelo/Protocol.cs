// stand-in for the Pomelo wire protocol: package framing (handshake, ack, heartbeat, data, kick) and
// message framing (request, notify, response, push with id and route), shared by the client and the server stand-in
using System;
using System.IO;
using System.Text;

namespace Pomelo.DotNetClient
{
    public enum PackageType
    {
        Handshake = 1,
        HandshakeAck = 2,
        Heartbeat = 3,
        Data = 4,
        Kick = 5
    }

    public enum MessageType
    {
        Request = 0,
        Notify = 1,
        Response = 2,
        Push = 3
    }

    public static class Protocol
    {
        /// <summary>A package is a type byte, a 3-byte big-endian body length and the body.</summary>
        public static byte[] EncodePackage(PackageType type, byte[] body)
        {
            int len = body == null ? 0 : body.Length;
            byte[] buf = new byte[4 + len];
            buf[0] = (byte)type;
            buf[1] = (byte)(len >> 16);
            buf[2] = (byte)(len >> 8);
            buf[3] = (byte)len;
            if (len > 0) Buffer.BlockCopy(body, 0, buf, 4, len);
            return buf;
        }

        /// <summary>Blocks for one package; false when the stream has ended.</summary>
        public static bool ReadPackage(Stream stream, out PackageType type, out byte[] body)
        {
            type = 0;
            body = null;
            byte[] head = new byte[4];
            if (!ReadFully(stream, head)) return false;
            type = (PackageType)head[0];
            body = new byte[(head[1] << 16) | (head[2] << 8) | head[3]];
            return ReadFully(stream, body);
        }

        private static bool ReadFully(Stream stream, byte[] buf)
        {
            int off = 0;
            while (off < buf.Length)
            {
                int n = stream.Read(buf, off, buf.Length - off);
                if (n <= 0) return false;
                off += n;
            }
            return true;
        }

        /// <summary>
        /// A message is a flag byte (type &lt;&lt; 1), the id as a base-128 varint (request and response),
        /// the route as a length byte and UTF-8 text (request, notify, push), then the body.
        /// </summary>
        public static byte[] EncodeMessage(MessageType type, uint id, string route, byte[] body)
        {
            MemoryStream ms = new MemoryStream();
            ms.WriteByte((byte)((int)type << 1));
            if (type == MessageType.Request || type == MessageType.Response)
            {
                do
                {
                    byte b = (byte)(id & 0x7f);
                    id >>= 7;
                    ms.WriteByte(id != 0 ? (byte)(b | 0x80) : b);
                } while (id != 0);
            }
            if (type != MessageType.Response)
            {
                byte[] r = Encoding.UTF8.GetBytes(route);
                ms.WriteByte((byte)r.Length);
                ms.Write(r, 0, r.Length);
            }
            if (body != null) ms.Write(body, 0, body.Length);
            return ms.ToArray();
        }

        public static void DecodeMessage(byte[] data, out MessageType type, out uint id, out string route, out byte[] body)
        {
            int off = 0;
            type = (MessageType)((data[off++] >> 1) & 0x7);
            id = 0;
            route = null;
            if (type == MessageType.Request || type == MessageType.Response)
            {
                int shift = 0;
                byte b;
                do
                {
                    b = data[off++];
                    id |= (uint)(b & 0x7f) << shift;
                    shift += 7;
                } while ((b & 0x80) != 0);
            }
            if (type != MessageType.Response)
            {
                int len = data[off++];
                route = Encoding.UTF8.GetString(data, off, len);
                off += len;
            }
            body = new byte[data.Length - off];
            Buffer.BlockCopy(data, off, body, 0, body.Length);
        }
    }
}
