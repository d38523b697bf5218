// Stands in for Microsoft SQL Server: TDS data types (TYPE_INFO and values) and their PostgreSQL counterparts.
using System.Globalization;
using System.Numerics;
using System.Text;
using NpgsqlTypes;

sealed class TdsType
{
    public static readonly byte[] Collation = { 0x15, 0x04, 0xD0, 0x00, 0x00 }; // Polish_CI_AS, LCID 0x0415, code page 1250
    public static readonly Encoding Ansi = Encoding.GetEncoding(1250);
    static readonly DateTime Epoch = new DateTime(1900, 1, 1);

    public byte Type, Prec, Scale;
    public int Len;            // byte length of fixed types, max byte length of variable ones (0xFFFF = MAX, sent as PLP)
    public byte[] Coll = Collation;

    public TdsType(byte type, int len, byte prec = 0, byte scale = 0) { Type = type; Len = len; Prec = prec; Scale = scale; }

    bool ByteLen => Type is 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x6A or 0x6C or 0x24;
    bool LongLen => Type is 0x23 or 0x63 or 0x22;                   // text, ntext, image
    bool HasColl => Type is 0xE7 or 0xEF or 0xA7 or 0xAF or 0x23 or 0x63;
    bool Unicode => Type is 0xE7 or 0xEF or 0x63;
    bool IsString => HasColl;
    bool IsBinary => Type is 0xA5 or 0xAD or 0x22;

    public static TdsType Read(BinaryReader r)
    {
        var t = new TdsType(r.ReadByte(), 0);
        if (t.ByteLen) t.Len = r.ReadByte();
        else if (t.LongLen) t.Len = r.ReadInt32();
        else if (t.Type is 0xE7 or 0xEF or 0xA7 or 0xAF or 0xA5 or 0xAD) t.Len = r.ReadUInt16();
        else throw new NotSupportedException($"TDS type 0x{t.Type:X2} is not supported by the stand-in");
        if (t.Type is 0x6A or 0x6C) { t.Prec = r.ReadByte(); t.Scale = r.ReadByte(); }
        if (t.HasColl) t.Coll = r.ReadBytes(5);
        return t;
    }

    public void WriteInfo(BinaryWriter w)
    {
        w.Write(Type);
        if (ByteLen) w.Write((byte)Len);
        else if (LongLen) w.Write(Len);
        else w.Write((ushort)Len);
        if (Type is 0x6A or 0x6C) { w.Write(Prec); w.Write(Scale); }
        if (HasColl) w.Write(Coll);
    }

    // The TDS type a PostgreSQL result column is sent as; values are the buffered column values.
    public static TdsType For(Type clr, string pgType, IEnumerable<object> values)
    {
        if (clr == typeof(bool)) return new TdsType(0x68, 1);
        if (clr == typeof(short)) return new TdsType(0x26, 2);
        if (clr == typeof(int)) return new TdsType(0x26, 4);
        if (clr == typeof(long)) return new TdsType(0x26, 8);
        if (clr == typeof(float)) return new TdsType(0x6D, 4);
        if (clr == typeof(double)) return new TdsType(0x6D, 8);
        if (clr == typeof(DateTime) || clr == typeof(DateOnly)) return new TdsType(0x6F, 8);
        if (clr == typeof(byte[])) return new TdsType(0xA5, 0xFFFF);
        if (clr == typeof(decimal))
            return pgType == "money" ? new TdsType(0x6E, 8)
                : new TdsType(0x6A, 17, 38, (byte)values.OfType<decimal>().Select(d => (int)d.Scale).DefaultIfEmpty(0).Max());
        bool big = values.Any(v => v is not (null or DBNull) && Text(v).Length > 4000);
        return new TdsType(0xE7, big ? 0xFFFF : 8000);
    }

    public NpgsqlDbType PgType => Type switch
    {
        0x26 => Len == 8 ? NpgsqlDbType.Bigint : Len == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint,
        0x68 => NpgsqlDbType.Boolean,
        0x6D => Len == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double,
        0x6E or 0x6A or 0x6C => NpgsqlDbType.Numeric,
        0x6F => NpgsqlDbType.Timestamp,
        0x24 => NpgsqlDbType.Uuid,
        _ => IsBinary ? NpgsqlDbType.Bytea : NpgsqlDbType.Unknown, // strings: PostgreSQL infers the type as for a literal
    };

    public object ReadValue(BinaryReader r)
    {
        byte[] b;
        if (ByteLen) { int n = r.ReadByte(); if (n == 0) return DBNull.Value; b = r.ReadBytes(n); }
        else if (LongLen) { int n = r.ReadInt32(); if (n == -1) return DBNull.Value; b = r.ReadBytes(n); }
        else if (Len == 0xFFFF)
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue) return DBNull.Value;
            var ms = new MemoryStream();
            for (int n; (n = r.ReadInt32()) != 0;) ms.Write(r.ReadBytes(n));
            b = ms.ToArray();
        }
        else { int n = r.ReadUInt16(); if (n == 0xFFFF) return DBNull.Value; b = r.ReadBytes(n); }
        return Decode(b);
    }

    object Decode(byte[] b)
    {
        switch (Type)
        {
            case 0x26: return b.Length switch { 1 => (short)b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) };
            case 0x68: return b[0] != 0;
            case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            case 0x6E: return (b.Length == 4 ? BitConverter.ToInt32(b) : (long)BitConverter.ToInt32(b) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m;
            case 0x6F:
                return b.Length == 4 ? Epoch.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                    : Epoch.AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (1e7 / 300)));
            case 0x6A: case 0x6C:
                var m = new byte[17]; Array.Copy(b, m, b.Length);
                return new decimal(BitConverter.ToInt32(m, 1), BitConverter.ToInt32(m, 5), BitConverter.ToInt32(m, 9), b[0] == 0, Scale);
            case 0x24: return new Guid(b);
        }
        if (IsBinary) return b;
        return (Unicode ? Encoding.Unicode : Ansi).GetString(b);
    }

    public void WriteValue(BinaryWriter w, object v)
    {
        byte[] b = v is null or DBNull ? null : Encode(v);
        if (ByteLen) { w.Write((byte)(b?.Length ?? 0)); if (b != null) w.Write(b); }
        else if (LongLen) { w.Write(b?.Length ?? -1); if (b != null) w.Write(b); }
        else if (Len == 0xFFFF)
        {
            if (b == null) { w.Write(ulong.MaxValue); return; }
            w.Write((ulong)b.Length);
            if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
            w.Write(0);
        }
        else { w.Write((ushort)(b?.Length ?? 0xFFFF)); if (b != null) w.Write(b); }
    }

    byte[] Encode(object v)
    {
        switch (Type)
        {
            case 0x26: return Len switch { 1 => new[] { Convert.ToByte(v) }, 2 => BitConverter.GetBytes(Convert.ToInt16(v)), 4 => BitConverter.GetBytes(Convert.ToInt32(v)), _ => BitConverter.GetBytes(Convert.ToInt64(v)) };
            case 0x68: return new[] { (byte)(Convert.ToBoolean(v) ? 1 : 0) };
            case 0x6D: return Len == 4 ? BitConverter.GetBytes(Convert.ToSingle(v)) : BitConverter.GetBytes(Convert.ToDouble(v));
            case 0x6E:
                long m = (long)Math.Round(Convert.ToDecimal(v) * 10000);
                return Len == 4 ? BitConverter.GetBytes((int)m) : BitConverter.GetBytes((int)(m >> 32)).Concat(BitConverter.GetBytes((uint)m)).ToArray();
            case 0x6F:
                var d = v is DateOnly day ? day.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v);
                if (d.Kind == DateTimeKind.Utc) d = d.ToLocalTime();
                if (Len == 4) return BitConverter.GetBytes((ushort)(d.Date - Epoch).Days).Concat(BitConverter.GetBytes((ushort)d.TimeOfDay.TotalMinutes)).ToArray();
                return BitConverter.GetBytes((d.Date - Epoch).Days).Concat(BitConverter.GetBytes((uint)Math.Round(d.TimeOfDay.Ticks * 300 / 1e7))).ToArray();
            case 0x6A: case 0x6C:
                decimal x = Math.Round(Convert.ToDecimal(v), Scale);
                int[] bits = decimal.GetBits(x);
                var mant = ((BigInteger)(uint)bits[2] << 64 | (BigInteger)(uint)bits[1] << 32 | (uint)bits[0]) * BigInteger.Pow(10, Scale - x.Scale);
                var mb = mant.ToByteArray(isUnsigned: true);
                var res = new byte[Math.Max(Len, mb.Length + 1)];
                res[0] = (byte)(x < 0 ? 0 : 1);
                mb.CopyTo(res, 1);
                return res;
            case 0x24: return (v is Guid g ? g : Guid.Parse(Text(v))).ToByteArray();
        }
        if (IsBinary) return (byte[])v;
        return (Unicode ? Encoding.Unicode : Ansi).GetBytes(Text(v));
    }

    static string Text(object v) => v is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : v.ToString();
}
