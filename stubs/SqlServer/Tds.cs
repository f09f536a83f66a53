// Stand-in for Microsoft SQL Server for this project: MS-TDS packet framing, token writer and
// TYPE_INFO / value decoding (RPC parameters, bulk load rows).
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlStandIn;

public sealed class TdsStream
{
    readonly Stream s; byte packetId;
    public int PacketSize = 4096;
    public TdsStream(Stream s) { this.s = s; }

    /// <summary>Reads one whole message; returns null at end of stream.</summary>
    public async Task<(byte type, byte[] data)?> ReadMessage()
    {
        var ms = new MemoryStream(); var hdr = new byte[8]; byte type = 0;
        while (true)
        {
            if (!await ReadAll(hdr)) return null;
            type = hdr[0];
            int len = BinaryPrimitives.ReadUInt16BigEndian(hdr.AsSpan(2));
            if (len < 8) return null;
            var body = new byte[len - 8];
            if (!await ReadAll(body)) return null;
            ms.Write(body);
            // Status bits other than end-of-message, such as reset-connection, are ignored.
            if ((hdr[1] & 1) != 0) break;
        }
        return (type, ms.ToArray());
    }

    async Task<bool> ReadAll(byte[] b)
    {
        int o = 0;
        while (o < b.Length) { int n = await s.ReadAsync(b.AsMemory(o)); if (n <= 0) return false; o += n; }
        return true;
    }

    public async Task Send(byte type, byte[] payload)
    {
        int max = Math.Max(512, PacketSize) - 8; int o = 0;
        var buf = new MemoryStream();
        do
        {
            int n = Math.Min(max, payload.Length - o); bool last = o + n >= payload.Length;
            var h = new byte[8]; h[0] = type; h[1] = (byte)(last ? 1 : 0);
            // Bytes 4-5 (SPID) and the window byte stay zero, and only the end-of-message status
            // bit is ever set. SQL Server puts the session id in its reply headers.
            BinaryPrimitives.WriteUInt16BigEndian(h.AsSpan(2), (ushort)(n + 8)); h[6] = ++packetId;
            buf.Write(h); buf.Write(payload, o, n); o += n;
        } while (o < payload.Length);
        await s.WriteAsync(buf.ToArray()); await s.FlushAsync();
    }
}

public sealed class W
{
    public readonly MemoryStream M = new();
    public void U8(int v) => M.WriteByte((byte)v);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); M.Write(b); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); M.Write(b); }
    public void I32(int v) => U32((uint)v);
    public void U64(ulong v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(b, v); M.Write(b); }
    public void Bytes(byte[] b) => M.Write(b);
    public void Uni(string s) => M.Write(Encoding.Unicode.GetBytes(s));
    public void BVar(string s) { s ??= ""; if (s.Length > 255) s = s[..255]; U8(s.Length); Uni(s); }
    public void UsVar(string s) { s ??= ""; U16(s.Length); Uni(s); }
    public byte[] ToArray() => M.ToArray();
    public int Len => (int)M.Length;
}

public sealed class R
{
    public readonly byte[] B; public int P;
    public R(byte[] b, int p = 0) { B = b; P = p; }
    public bool End => P >= B.Length;
    public byte U8() => B[P++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(B.AsSpan(P)); P += 2; return v; }
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(B.AsSpan(P)); P += 4; return v; }
    public ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(B.AsSpan(P)); P += 8; return v; }
    public byte[] Bytes(int n) { var r = B.AsSpan(P, n).ToArray(); P += n; return r; }
    public string Uni(int chars) { var s = Encoding.Unicode.GetString(B, P, chars * 2); P += chars * 2; return s; }
    public string BVar() => Uni(U8());
    public string UsVar() => Uni(U16());
}

/// <summary>TDS TYPE_INFO as read from a client (RPC parameter or bulk-load COLMETADATA).</summary>
public sealed class TypeInfo
{
    public byte Type; public int MaxLen; public byte Prec, Scale; public bool Plp;
    public string SqlName;   // for INSERT BULK column type check only

    public static TypeInfo Read(R r)
    {
        var ti = new TypeInfo { Type = r.U8() };
        switch (ti.Type)
        {
            case 0x1F: case 0x30: case 0x32: case 0x34: case 0x38: case 0x3A: case 0x3B: case 0x3C: case 0x3D: case 0x3E: case 0x7A: case 0x7F:
                ti.MaxLen = ti.Type switch { 0x1F => 0, 0x30 => 1, 0x32 => 1, 0x34 => 2, 0x38 => 4, 0x3A => 4, 0x3B => 4, 0x7A => 4, _ => 8 };
                break;
            case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x25: case 0x27: case 0x2D: case 0x2F:
                ti.MaxLen = r.U8(); break;
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
                ti.MaxLen = r.U8(); ti.Prec = r.U8(); ti.Scale = r.U8(); break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: ti.Scale = r.U8(); break;
            case 0xA5: case 0xAD: ti.MaxLen = r.U16(); ti.Plp = ti.MaxLen == 0xFFFF; break;
            // The five collation bytes are skipped, so char and varchar values are always decoded
            // as Latin1, whereas SQL Server uses the code page of the column's collation.
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: ti.MaxLen = r.U16(); r.P += 5; ti.Plp = ti.MaxLen == 0xFFFF; break;
            case 0x23: case 0x63: ti.MaxLen = (int)r.U32(); r.P += 5; break;
            case 0x22: ti.MaxLen = (int)r.U32(); break;
            // XML schema information is skipped and not checked, unlike SQL Server for typed XML.
            case 0xF1: { byte sp = r.U8(); if (sp != 0) { r.BVar(); r.BVar(); r.UsVar(); } ti.Plp = true; break; }
            case 0x62: ti.MaxLen = (int)r.U32(); break;
            default: throw new TsqlError(8016, $"Unsupported TDS type 0x{ti.Type:X2}.");
        }
        return ti;
    }

    static readonly DateTime D1900 = new(1900, 1, 1);

    public object ReadValue(R r, bool inRow = false)
    {
        switch (Type)
        {
            case 0x1F: return null;
            case 0x30: return (int)r.U8();
            case 0x32: return r.U8() != 0;
            case 0x34: return (int)(short)r.U16();
            case 0x38: return (int)r.U32();
            case 0x7F: return (long)r.U64();
            case 0x3B: return (double)BitConverter.Int32BitsToSingle((int)r.U32());
            case 0x3E: return BitConverter.Int64BitsToDouble((long)r.U64());
            case 0x3D: return DateTimeFrom(r);
            case 0x3A: { int days = r.U16(), mins = r.U16(); return D1900.AddDays(days).AddMinutes(mins); }
            case 0x3C: return Money8(r);
            case 0x7A: return (decimal)(int)r.U32() / 10000m;
        }
        if (Type is 0x23 or 0x63 or 0x22)
        {
            if (inRow) { int tp = r.U8(); if (tp == 0) return null; r.P += tp + 8; }
            int n = (int)r.U32(); if (n == -1 || (n == 0 && false)) return null;
            var b = r.Bytes(n);
            return Type == 0x63 ? Encoding.Unicode.GetString(b) : Type == 0x23 ? Encoding.Latin1.GetString(b) : b;
        }
        if (Plp)
        {
            ulong total = r.U64(); if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true) { int n = (int)r.U32(); if (n == 0) break; ms.Write(r.B, r.P, n); r.P += n; }
            return Bytes2(ms.ToArray());
        }
        if (Type is 0xA5 or 0xA7 or 0xAD or 0xAF or 0xE7 or 0xEF)
        {
            int n = r.U16(); if (n == 0xFFFF) return null;
            return Bytes2(r.Bytes(n));
        }
        // sql_variant values are consumed and always read as null here, unlike SQL Server, which
        // keeps the value.
        if (Type == 0x62) { int n = (int)r.U32(); if (n == 0) return null; r.P += n; return null; }
        int len = r.U8();
        if (len == 0 && Type != 0x27 && Type != 0x25) return null;
        int start = r.P; object v;
        switch (Type)
        {
            case 0x26: v = len switch { 1 => (object)(int)r.U8(), 2 => (int)(short)r.U16(), 4 => (int)r.U32(), _ => (long)r.U64() }; break;
            case 0x68: v = r.U8() != 0; break;
            case 0x6D: v = len == 4 ? (double)BitConverter.Int32BitsToSingle((int)r.U32()) : BitConverter.Int64BitsToDouble((long)r.U64()); break;
            case 0x6E: v = len == 4 ? (decimal)(int)r.U32() / 10000m : Money8(r); break;
            case 0x6F: v = len == 4 ? D1900.AddDays(r.U16()).AddMinutes(r.U16()) : DateTimeFrom(r); break;
            case 0x24: v = new Guid(r.Bytes(16)); break;
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
                {
                    bool pos = r.U8() == 1; var mag = new BigInteger(r.Bytes(len - 1), isUnsigned: true);
                    if (!pos) mag = -mag;
                    v = (decimal)mag / (decimal)BigInteger.Pow(10, Scale); // keeps the value; scale set below
                    v = decimal.Round((decimal)v, Scale); break;
                }
            case 0x28: v = new DateTime(1, 1, 1).AddDays(Int3(r)); break;
            case 0x29: v = new DateTime(1900, 1, 1) + TimeSpan.FromTicks(TimeTicks(r, len)); break;
            case 0x2A: { long tk = TimeTicks(r, len - 3); v = new DateTime(1, 1, 1).AddDays(Int3(r)).AddTicks(tk); break; }
            // The offset is applied to the UTC time and then dropped, giving a plain DateTime,
            // whereas SQL Server keeps datetimeoffset values with their offset.
            case 0x2B: { long tk = TimeTicks(r, len - 5); var d = new DateTime(1, 1, 1).AddDays(Int3(r)).AddTicks(tk); short off = (short)r.U16(); v = d.AddMinutes(off); break; }
            case 0x27: case 0x2F: v = Encoding.Latin1.GetString(r.Bytes(len)); break;
            case 0x25: case 0x2D: v = r.Bytes(len); break;
            default: throw new TsqlError(8016, $"Unsupported TDS type 0x{Type:X2}.");
        }
        r.P = start + len;
        return v;
    }

    object Bytes2(byte[] b) => Type switch
    {
        0xE7 or 0xEF or 0xF1 => Encoding.Unicode.GetString(b),
        0xA7 or 0xAF => Encoding.Latin1.GetString(b),
        _ => b
    };

    long TimeTicks(R r, int n)
    {
        long v = 0; for (int i = 0; i < n; i++) v |= (long)r.U8() << (8 * i);
        for (int i = Scale; i < 7; i++) v *= 10;
        return v;
    }
    static int Int3(R r) { int a = r.U8(), b = r.U8(), c = r.U8(); return a | (b << 8) | (c << 16); }
    static decimal Money8(R r) { long hi = (int)r.U32(); long lo = r.U32(); return (decimal)((hi << 32) | lo) / 10000m; }
    static DateTime DateTimeFrom(R r)
    {
        int days = (int)r.U32(); uint ticks = r.U32();
        return D1900.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
    }
}
