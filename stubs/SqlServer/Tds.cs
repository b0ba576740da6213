// A stand-in for Microsoft SQL Server, for the tests and examples only: not part of the product.
// TDS 7.4 message building: little-endian numbers, UCS-2 strings and the tokens that the stand-in sends.
using System.Text;

sealed class Tds
{
    public readonly MemoryStream M = new();
    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, case- and width-insensitive, sort id 52.
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    public Tds B(int v) { M.WriteByte((byte)v); return this; }
    public Tds U16(int v) => B(v).B(v >> 8);
    public Tds I32(int v) => U16(v).U16(v >> 16);
    public Tds I64(long v) => I32((int)v).I32((int)(v >> 32));
    public Tds Raw(byte[] b) { M.Write(b); return this; }
    public Tds BVar(string s) => B(s.Length).Raw(Encoding.Unicode.GetBytes(s));
    public Tds UsVar(string s) => U16(s.Length).Raw(Encoding.Unicode.GetBytes(s));

    /// <summary>A token with a USHORT length before its body.</summary>
    public Tds Token(int token, Action<Tds> body)
    {
        var t = new Tds();
        body(t);
        return B(token).U16((int)t.M.Length).Raw(t.M.ToArray());
    }

    public Tds EnvChange(int type, string now, string before) => Token(0xE3, t => t.B(type).BVar(now).BVar(before));

    /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF); status 1 = more, 2 = error, 0x10 = count.
    /// SqlClient leaves the count of a SELECT (command 0xC1) out of RecordsAffected.</summary>
    public Tds Done(int token, int status, long count, int command = 0) => B(token).U16(status).U16(command).I64(count);

    public Tds Error(int number, int cls, string message) =>
        Token(0xAA, t => t.I32(number).B(1).B(cls).UsVar(message).BVar("STANDIN").BVar("").I32(1));

    public byte[] ToArray() => M.ToArray();
}
