// A stand-in for Microsoft SQL Server, for the tests and examples only: not part of the product.
// `SqlServerStandIn` listens on 127.0.0.1 (SQLSTANDIN_PORT, default 14330) for SqlClient and runs each
// statement on the PostgreSQL database SQLSTANDIN_DB; `SqlServerStandIn load FILE...` sends T-SQL scripts
// to it through SqlClient, one batch per part between lines that are just GO.
using System.Data.SqlClient;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

static string Env(string name, string fallback) => Environment.GetEnvironmentVariable(name) is { Length: > 0 } v ? v : fallback;
var port = int.Parse(Env("SQLSTANDIN_PORT", "14330"));

if (args.Length > 0 && args[0] == "load")
{
    var cs = $"Data Source=127.0.0.1,{port};Initial Catalog=NETSIS;User ID={Env("SQLSTANDIN_USER", "netsis")};Password={Env("SQLSTANDIN_PASSWORD", "Netsis123")};";
    using var con = new SqlConnection(cs);
    con.Open();
    foreach (var file in args.Skip(1))
    {
        foreach (var batch in Regex.Split(File.ReadAllText(file), @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            if (batch.Trim().Length == 0) continue;
            try { new SqlCommand(batch, con).ExecuteNonQuery(); }
            catch (SqlException e) { Console.Error.WriteLine($"{file}: {e.Number} {e.Message}"); return 1; }
        }
        Console.WriteLine($"loaded {file}");
    }
    return 0;
}

Session.PgConn = $"Host={Env("SQLSTANDIN_PGHOST", "127.0.0.1")};Port={Env("SQLSTANDIN_PGPORT", "5432")};Database={Env("SQLSTANDIN_DB", "netsis")}";
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
for (int id = 1; ; id++)
{
    var client = listener.AcceptTcpClient();
    var session = new Session(client, id);
    _ = Task.Factory.StartNew(session.Run, TaskCreationOptions.LongRunning);
}
