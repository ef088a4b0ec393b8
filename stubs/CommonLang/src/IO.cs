// Stand-in for the maker's CommonLang.IO: binary streams, IExternalizable, the [MessageType] codec and Resource file loading.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using CommonLang.IO.Attribute;

namespace CommonLang.IO
{
    public delegate void PutData<T>(T data);
    public delegate T GetData<T>();

    public interface IExternalizable
    {
        void WriteExternal(IOutputStream output);
        void ReadExternal(IInputStream input);
    }

    public interface ISerializable : IExternalizable
    {
    }

    public interface IOutputStream
    {
        void PutS32(int v);
        void PutU32(uint v);
        void PutVS32(int v);
        void PutU8(byte v);
        void PutF32(float v);
        void PutBool(bool v);
        void PutUTF(string v);
        void PutEnum8<T>(T v);
        void PutExt(IExternalizable v);
        void PutExtAny(IExternalizable v);
        void PutList<T>(IList<T> list, PutData<T> put);
        void PutUTFList(IList<string> list);
        void PutExtListNoHead<T>(IList<T> list) where T : IExternalizable;
    }

    public interface IInputStream
    {
        int GetS32();
        uint GetU32();
        int GetVS32();
        byte GetU8();
        float GetF32();
        bool GetBool();
        string GetUTF();
        T GetEnum8<T>();
        T GetExt<T>() where T : IExternalizable, new();
        object GetExtAny();
        List<T> GetList<T>(GetData<T> get);
        T[] GetArray<T>(GetData<T> get);
        List<string> GetUTFList();
        List<T> GetExtListNoHead<T>() where T : IExternalizable, new();
    }

    /// <summary>Little-endian writer; an Ext is a presence byte then the fields, an ExtAny adds the message type id.</summary>
    public class OutputStream : IOutputStream
    {
        private readonly BinaryWriter w;
        public OutputStream(Stream stream) { w = new BinaryWriter(stream, Encoding.UTF8, true); }
        public void PutS32(int v) { w.Write(v); }
        public void PutU32(uint v) { w.Write(v); }
        public void PutVS32(int v) { w.Write7BitEncodedInt(v); }
        public void PutU8(byte v) { w.Write(v); }
        public void PutF32(float v) { w.Write(v); }
        public void PutBool(bool v) { w.Write(v); }
        public void PutUTF(string v)
        {
            w.Write(v != null);
            if (v != null) w.Write(v);
        }
        public void PutEnum8<T>(T v) { w.Write(Convert.ToByte(v)); }
        public void PutExt(IExternalizable v)
        {
            w.Write(v != null);
            if (v != null) v.WriteExternal(this);
        }
        public void PutExtAny(IExternalizable v)
        {
            PutS32(v == null ? 0 : MessageFactoryGenerator.Default.GetTypeID(v.GetType()));
            if (v != null) v.WriteExternal(this);
        }
        public void PutList<T>(IList<T> list, PutData<T> put)
        {
            if (list == null) { PutVS32(-1); return; }
            PutVS32(list.Count);
            foreach (T t in list) put(t);
        }
        public void PutUTFList(IList<string> list) { PutList(list, PutUTF); }
        public void PutExtListNoHead<T>(IList<T> list) where T : IExternalizable
        {
            PutVS32(list == null ? 0 : list.Count);
            if (list != null) foreach (T t in list) t.WriteExternal(this);
        }
    }

    public class InputStream : IInputStream
    {
        private readonly BinaryReader r;
        public InputStream(Stream stream) { r = new BinaryReader(stream, Encoding.UTF8, true); }
        public int GetS32() { return r.ReadInt32(); }
        public uint GetU32() { return r.ReadUInt32(); }
        public int GetVS32() { return r.Read7BitEncodedInt(); }
        public byte GetU8() { return r.ReadByte(); }
        public float GetF32() { return r.ReadSingle(); }
        public bool GetBool() { return r.ReadBoolean(); }
        public string GetUTF() { return r.ReadBoolean() ? r.ReadString() : null; }
        public T GetEnum8<T>() { return (T)Enum.ToObject(typeof(T), r.ReadByte()); }
        public T GetExt<T>() where T : IExternalizable, new()
        {
            if (!r.ReadBoolean()) return default(T);
            T t = new T();
            t.ReadExternal(this);
            return t;
        }
        public object GetExtAny()
        {
            int id = GetS32();
            if (id == 0) return null;
            IExternalizable t = MessageFactoryGenerator.Default.CreateMessage(id);
            t.ReadExternal(this);
            return t;
        }
        public List<T> GetList<T>(GetData<T> get)
        {
            int n = GetVS32();
            if (n < 0) return null;
            List<T> list = new List<T>(n);
            for (int i = 0; i < n; i++) list.Add(get());
            return list;
        }
        public T[] GetArray<T>(GetData<T> get)
        {
            List<T> list = GetList(get);
            return list == null ? null : list.ToArray();
        }
        public List<string> GetUTFList() { return GetList(GetUTF); }
        public List<T> GetExtListNoHead<T>() where T : IExternalizable, new()
        {
            int n = GetVS32();
            List<T> list = new List<T>(n);
            for (int i = 0; i < n; i++) { T t = new T(); t.ReadExternal(this); list.Add(t); }
            return list;
        }
    }

    /// <summary>The [MessageType] codec: maps ids to the types of every loaded assembly that carry the attribute.</summary>
    public class MessageFactoryGenerator
    {
        public static MessageFactoryGenerator Default { get; } = new MessageFactoryGenerator();

        private readonly Dictionary<int, Type> idToType = new Dictionary<int, Type>();
        private readonly Dictionary<Type, int> typeToId = new Dictionary<Type, int>();
        private readonly HashSet<Assembly> scanned = new HashSet<Assembly>();

        private void Scan()
        {
            lock (this)
            {
                foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (!scanned.Add(asm) || asm.IsDynamic) continue;
                    Type[] types;
                    try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
                    foreach (Type t in types)
                    {
                        if (t == null) continue;
                        MessageTypeAttribute a = t.GetCustomAttribute<MessageTypeAttribute>(false);
                        if (a == null) continue;
                        if (idToType.TryGetValue(a.MessageID, out Type old) && old != t)
                            throw new Exception(string.Format("MessageType {0} used by {1} and {2}", a.MessageID, old, t));
                        idToType[a.MessageID] = t;
                        typeToId[t] = a.MessageID;
                    }
                }
            }
        }

        public int GetTypeID(Type type)
        {
            if (!typeToId.ContainsKey(type)) Scan();
            if (typeToId.TryGetValue(type, out int id)) return id;
            throw new Exception("No [MessageType] on " + type);
        }

        public Type GetType(int id)
        {
            if (!idToType.ContainsKey(id)) Scan();
            return idToType.TryGetValue(id, out Type t) ? t : null;
        }

        public IExternalizable CreateMessage(int id)
        {
            Type t = GetType(id);
            if (t == null) throw new Exception("Unknown MessageType " + id);
            return (IExternalizable)Activator.CreateInstance(t, true);
        }
    }

    /// <summary>File loading under a data root (a plain folder on disk).</summary>
    public static class Resource
    {
        public static string FormatPath(string path)
        {
            return path == null ? null : path.Replace('\\', '/').Replace("//", "/");
        }
        public static string LoadAllText(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8) : null;
        }
        public static byte[] LoadData(string path)
        {
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }
    }
}

namespace CommonLang.IO.Attribute
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
    public class MessageTypeAttribute : System.Attribute
    {
        public readonly int MessageID;
        public MessageTypeAttribute(int id) { MessageID = id; }
    }
}

namespace CommonLang.IO.AMF.Serialization { internal class Placeholder { } }
