// Replacement for the core networking library (Mirror), the library the hosted parts are built on,
// written from the callers in 001-005. Writers and readers: primitives little-endian, packed
// integers as varints, strings and arrays with a length+1 prefix (0 for null, so null and empty
// both survive), objects on the network by netId, any other struct or class field by field (public
// fields in declaration order). Writer<T>/Reader<T> take a custom function where one is set.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

namespace Mirror
{
    public static partial class Writer<T> { public static Action<NetworkWriter, T> write; }
    public static partial class Reader<T> { public static Func<NetworkReader, T> read; }

    public partial class NetworkWriter : Il2CppSystem.Object
    {
        private readonly MemoryStream stream = new();
        private BinaryWriter w => new(stream, Encoding.UTF8, true);

        public NetworkWriter(IntPtr pointer) : base(pointer) { }
        public NetworkWriter() { }

        public int Position => (int)stream.Position;
        public void Reset() => stream.SetLength(0);
        public byte[] ToArray() => stream.ToArray();

        public void WriteByte(byte v) => stream.WriteByte(v);
        public void WriteBool(bool v) => WriteByte(v ? (byte)1 : (byte)0);
        public void WriteUShort(ushort v) => w.Write(v);
        public void WriteInt(int v) => w.Write(v);
        public void WriteUInt(uint v) => w.Write(v);
        public void WriteLong(long v) => w.Write(v);
        public void WriteULong(ulong v) => w.Write(v);
        public void WriteFloat(float v) => w.Write(v);
        public void WriteDouble(double v) => w.Write(v);
        public void WritePackedUInt64(ulong v)
        {
            for (; v >= 0x80; v >>= 7) WriteByte((byte)(v | 0x80));
            WriteByte((byte)v);
        }
        public void WritePackedInt64(long v) => WritePackedUInt64((ulong)((v << 1) ^ (v >> 63)));
        public void WritePackedUInt32(uint v) => WritePackedUInt64(v);
        public void WritePackedInt32(int v) => WritePackedInt64(v);
        /// <summary>
        /// No length limit is applied to strings, on write or on read, unlike Mirror, whose writer
        /// and reader throw for a string longer than its MaxStringLength.
        /// </summary>
        public void WriteString(string v)
        {
            if (v == null) { WritePackedUInt32(0); return; }
            byte[] b = Encoding.UTF8.GetBytes(v);
            WritePackedUInt32((uint)b.Length + 1);
            stream.Write(b, 0, b.Length);
        }
        public void WriteBytesAndSize(byte[] v)
        {
            WritePackedUInt32(v == null ? 0 : (uint)v.Length + 1);
            if (v != null) stream.Write(v, 0, v.Length);
        }

        public void Write<T>(T value)
        {
            // Without a custom function this falls back to reflection through Write(Type, object),
            // so a value of any type gets written. Mirror instead needs a generated or custom
            // writer, and when Writer<T>.write is null it logs an error and writes nothing.
            if (Writer<T>.write != null) Writer<T>.write(this, value);
            else Write(typeof(T), value);
        }

        /// <summary>Writes a value of the given (declared) type.</summary>
        public void Write(Type t, object v)
        {
            if (t.IsEnum) { Write(Enum.GetUnderlyingType(t), Convert.ChangeType(v, Enum.GetUnderlyingType(t))); return; }
            switch (v)
            {
                case bool b when t == typeof(bool): WriteBool(b); return;
                case byte b: WriteByte(b); return;
                case sbyte b: WriteByte((byte)b); return;
                case char c: WriteUShort(c); return;
                case short s: w.Write(s); return;
                case ushort s: WriteUShort(s); return;
                case int i: WriteInt(i); return;
                case uint i: WriteUInt(i); return;
                case long l: WriteLong(l); return;
                case ulong l: WriteULong(l); return;
                case float f: WriteFloat(f); return;
                case double d: WriteDouble(d); return;
                case ArraySegment<byte> seg: WriteBytesAndSize(seg.ToArray()); return;
            }
            if (t == typeof(string)) WriteString((string)v);
            else if (t == typeof(byte[])) WriteBytesAndSize((byte[])v);
            else if (Nullable.GetUnderlyingType(t) is Type inner) { WriteBool(v != null); if (v != null) Write(inner, v); }
            else if (typeof(NetworkIdentity).IsAssignableFrom(t)) WriteUInt(v is NetworkIdentity id && id != null ? id.netId : 0);
            else if (t == typeof(GameObject)) WriteUInt(v is GameObject g && g != null && g.GetComponent<NetworkIdentity>() is NetworkIdentity gi ? gi.netId : 0);
            else if (typeof(NetworkBehaviour).IsAssignableFrom(t))
            {
                var nb = v as NetworkBehaviour;
                WriteUInt(nb != null ? nb.netId : 0);
                WriteByte(nb != null ? (byte)nb.ComponentIndex : (byte)0);
            }
            else if (t.IsArray || t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = v as System.Collections.IList;
                WritePackedUInt32(list == null ? 0 : (uint)list.Count + 1);
                Type e = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                if (list != null) foreach (object item in list) Write(e, item);
            }
            else
            {
                if (!t.IsValueType) { WriteBool(v != null); if (v == null) return; }
                // Mirror writes such types through writers generated per type at build time. Here
                // the public instance fields are looked up by reflection at run time and cached in
                // fields.
                foreach (FieldInfo f in Fields(v.GetType())) Write(f.FieldType, f.GetValue(v));
            }
        }

        private static readonly Dictionary<Type, FieldInfo[]> fields = new();
        internal static FieldInfo[] Fields(Type t)
        {
            lock (fields)
                return fields.TryGetValue(t, out FieldInfo[] f) ? f
                    : fields[t] = t.GetFields(BindingFlags.Instance | BindingFlags.Public).OrderBy(x => x.MetadataToken).ToArray();
        }
    }

    public partial class NetworkReader : Il2CppSystem.Object
    {
        private readonly byte[] buffer = Array.Empty<byte>();
        private int position;

        public NetworkReader(IntPtr pointer) : base(pointer) { }
        public NetworkReader() { }
        public NetworkReader(byte[] bytes) { buffer = bytes ?? Array.Empty<byte>(); }
        public NetworkReader(ArraySegment<byte> segment) : this(segment.ToArray()) { }

        public int Position => position;

        private ReadOnlySpan<byte> Take(int n)
        {
            if (n < 0 || position + n > buffer.Length) throw new EndOfStreamException($"ReadBytes out of range: {n} @ {position}/{buffer.Length}");
            var span = new ReadOnlySpan<byte>(buffer, position, n);
            position += n;
            return span;
        }

        public byte ReadByte() => Take(1)[0];
        public bool ReadBool() => ReadByte() != 0;
        public ushort ReadUShort() => BitConverter.ToUInt16(Take(2));
        public int ReadInt() => BitConverter.ToInt32(Take(4));
        public uint ReadUInt() => BitConverter.ToUInt32(Take(4));
        public long ReadLong() => BitConverter.ToInt64(Take(8));
        public ulong ReadULong() => BitConverter.ToUInt64(Take(8));
        public float ReadFloat() => BitConverter.ToSingle(Take(4));
        public double ReadDouble() => BitConverter.ToDouble(Take(8));
        public ulong ReadPackedUInt64()
        {
            ulong v = 0;
            for (int shift = 0; ; shift += 7)
            {
                byte b = ReadByte();
                v |= (ulong)(b & 0x7F) << shift;
                if (b < 0x80) return v;
            }
        }
        public long ReadPackedInt64() { ulong v = ReadPackedUInt64(); return (long)(v >> 1) ^ -(long)(v & 1); }
        public uint ReadPackedUInt32() => (uint)ReadPackedUInt64();
        public int ReadPackedInt32() => (int)ReadPackedInt64();
        public string ReadString()
        {
            uint n = ReadPackedUInt32();
            return n == 0 ? null : Encoding.UTF8.GetString(Take((int)n - 1));
        }
        public byte[] ReadBytesAndSize()
        {
            uint n = ReadPackedUInt32();
            return n == 0 ? null : Take((int)n - 1).ToArray();
        }
        public byte[] ReadBytes(int count) => Take(count).ToArray();

        /// <summary>
        /// Reading has the same fallback: a null Reader&lt;T&gt;.read goes through reflection,
        /// where Mirror logs an error and returns default.
        /// </summary>
        public T Read<T>() => Reader<T>.read != null ? Reader<T>.read(this) : (T)Read(typeof(T));

        /// <summary>Reads a value of the given type, the mirror of NetworkWriter.Write(Type, object).</summary>
        public object Read(Type t)
        {
            if (t.IsEnum) return Enum.ToObject(t, Read(Enum.GetUnderlyingType(t)));
            if (t == typeof(bool)) return ReadBool();
            if (t == typeof(byte)) return ReadByte();
            if (t == typeof(sbyte)) return (sbyte)ReadByte();
            if (t == typeof(char)) return (char)ReadUShort();
            if (t == typeof(short)) return (short)ReadUShort();
            if (t == typeof(ushort)) return ReadUShort();
            if (t == typeof(int)) return ReadInt();
            if (t == typeof(uint)) return ReadUInt();
            if (t == typeof(long)) return ReadLong();
            if (t == typeof(ulong)) return ReadULong();
            if (t == typeof(float)) return ReadFloat();
            if (t == typeof(double)) return ReadDouble();
            if (t == typeof(string)) return ReadString();
            if (t == typeof(byte[])) return ReadBytesAndSize();
            if (t == typeof(ArraySegment<byte>)) return new ArraySegment<byte>(ReadBytesAndSize() ?? Array.Empty<byte>());
            if (Nullable.GetUnderlyingType(t) is Type inner) return ReadBool() ? Read(inner) : null;
            if (typeof(NetworkIdentity).IsAssignableFrom(t)) return Spawned(ReadUInt());
            if (t == typeof(GameObject)) return Spawned(ReadUInt())?.gameObject;
            if (typeof(NetworkBehaviour).IsAssignableFrom(t))
            {
                NetworkIdentity id = Spawned(ReadUInt());
                byte index = ReadByte();
                return id != null && index < id.NetworkBehaviours.Length ? id.NetworkBehaviours[index] : null;
            }
            if (t.IsArray || t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                uint n = ReadPackedUInt32();
                if (n == 0) return null;
                Type e = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                var items = Array.CreateInstance(e, (int)n - 1);
                for (int i = 0; i < items.Length; i++) items.SetValue(Read(e), i);
                return t.IsArray ? items : Activator.CreateInstance(t, items);
            }
            if (!t.IsValueType && !ReadBool()) return null;
            object v = Activator.CreateInstance(t, true);
            foreach (FieldInfo f in NetworkWriter.Fields(t)) f.SetValue(v, Read(f.FieldType));
            return v;
        }

        /// <summary>An object by netId: the client's view where a client runs, else the server's.</summary>
        private static NetworkIdentity Spawned(uint netId)
        {
            if (netId == 0) return null;
            if (NetworkClient.spawned.TryGetValue(netId, out NetworkIdentity c)) return c;
            return NetworkServer.spawned.TryGetValue(netId, out NetworkIdentity s) ? s : null;
        }
    }
}
