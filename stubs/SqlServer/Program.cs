// Stand-in for SQL Server in this project: a TDS server that translates T-SQL to PostgreSQL.
// Program.cs: settings, the helper objects in schema tsql, the listener.
using System.Net;
using System.Net.Sockets;
using Npgsql;

namespace SqlServerStandIn;

static class Program
{
    public static NpgsqlDataSource Source;
    public static readonly bool Log = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("SQLSERVER_STUB_LOG"));

    const string Setup = """
        CREATE SCHEMA IF NOT EXISTS tsql;
        CREATE OR REPLACE FUNCTION tsql.b_eq_i(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
        CREATE OR REPLACE FUNCTION tsql.i_eq_b(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) = $2';
        CREATE OR REPLACE FUNCTION tsql.b_ne_i(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
        CREATE OR REPLACE FUNCTION tsql.i_ne_b(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) <> $2';
        DO $$ BEGIN CREATE OPERATOR tsql.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql.b_eq_i); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
        DO $$ BEGIN CREATE OPERATOR tsql.= (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = tsql.i_eq_b); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
        DO $$ BEGIN CREATE OPERATOR tsql.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql.b_ne_i); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
        DO $$ BEGIN CREATE OPERATOR tsql.<> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = tsql.i_ne_b); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
        CREATE OR REPLACE AGGREGATE tsql.sum(integer) (SFUNC = pg_catalog.int4pl, STYPE = integer);
        CREATE OR REPLACE AGGREGATE tsql.sum(bigint) (SFUNC = pg_catalog.int8pl, STYPE = bigint);
        CREATE OR REPLACE AGGREGATE tsql.count(*) (SFUNC = pg_catalog.int4inc, STYPE = integer, INITCOND = '0');
        """;

    static void Main()
    {
        int port = int.Parse(Environment.GetEnvironmentVariable("SQLSERVER_STUB_PORT") ?? "1433");
        string cs = Environment.GetEnvironmentVariable("SQLSERVER_STUB_PG")
            ?? "Host=127.0.0.1;Port=5432;Username=shoponline;Password=shoponline;Database=ShopOnlineDB";
        var b = new NpgsqlConnectionStringBuilder(cs) { SearchPath = "dbo,tsql,pg_catalog,public" };
        Source = NpgsqlDataSource.Create(b.ConnectionString);
        for (int i = 1; ; i++)
        {
            try
            {
                using var c = Source.OpenConnection();
                using var cmd = new NpgsqlCommand(Setup, c);
                cmd.ExecuteNonQuery();
                break;
            }
            catch (Exception e) when (i < 30)
            {
                Console.Error.WriteLine("waiting for PostgreSQL: " + e.Message);
                Thread.Sleep(1000);
            }
        }
        // Binds only to the loopback address, so clients on other machines cannot connect, unlike
        // a SQL Server with TCP/IP enabled.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(new Session(client).Run) { IsBackground = true }.Start();
        }
    }
}
