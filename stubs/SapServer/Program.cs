// Stand-in for the SAP system that CardReader sends cards to: it listens on 127.0.0.1 at port 33
// followed by the system number (first argument, 00 by default), answers the stand-in connector's
// requests (stubs/SapNco has the wire format), holds the function ZHR_ICNUM_GET with its tables, and
// appends each row that a call brings to <table>.txt in its working folder and prints it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SapServer
{
    public class StandInSystem : IDisposable
    {
        private static readonly Dictionary<string, Dictionary<string, string[]>> Functions =
            new Dictionary<string, Dictionary<string, string[]>>
            {
                ["ZHR_ICNUM_GET"] = new Dictionary<string, string[]>
                {
                    ["ZHR_ICTYP_T"] = new[] {"NACHN", "GESCH", "GBDAT", "LOCAT", "ICNUM", "AUTH1", "USEFR", "USETO", "ZSBID"},
                    ["ZHR_PHOTO_T"] = new[] {"ICNUM", "HRPIC"}
                }
            };

        private readonly TcpListener listener;
        private readonly string folder;

        public StandInSystem(string systemNumber, string folder)
        {
            // The stub binds to loopback only, so only callers on the same machine reach it, while
            // a real SAP application server takes connections over the network.
            listener = new TcpListener(IPAddress.Loopback, int.Parse("33" + systemNumber));
            // A restarted system takes its port back at once, though old connections linger.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            this.folder = folder;
        }

        public static void Main(string[] args)
        {
            var system = new StandInSystem(args.Length > 0 ? args[0] : "00", Directory.GetCurrentDirectory());
            system.Start();
            Console.WriteLine($"Stand-in SAP system listening on {system.listener.LocalEndpoint}");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var client = listener.AcceptTcpClient();
                        try
                        {
                            Serve(client);
                        }
                        catch (IOException)
                        {
                            // The caller went away mid-request.
                        }
                    }
                }
                catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    // Dispose stopped the listener.
                }
            }) {IsBackground = true}.Start();
        }

        public void Dispose()
        {
            listener.Stop();
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.UTF8);
                var writer = new StreamWriter(stream, new UTF8Encoding(false)) {NewLine = "\n", AutoFlush = true};
                try
                {
                    writer.WriteLine("OK " + Answer(reader.ReadLine() ?? "", reader));
                }
                catch (Exception ex) when (ex is InvalidDataException || ex is FormatException)
                {
                    writer.WriteLine("ERR " + ex.Message);
                }
            }
        }

        private string Answer(string request, TextReader reader)
        {
            var words = request.Split(new[] {' '}, 2);
            if (words[0] == "PING")
            {
                return "";
            }
            var name = words.Length > 1 ? words[1] : "";
            if (!Functions.TryGetValue(name, out var tables))
            {
                throw new InvalidDataException($"Function {name} does not exist.");
            }
            if (words[0] == "META")
            {
                return string.Join(";", tables.Select(table => table.Key + "=" + string.Join(",", table.Value)));
            }
            if (words[0] != "CALL")
            {
                throw new InvalidDataException($"Unknown request {words[0]}.");
            }
            // Every row is checked before any is stored.
            var rows = new List<KeyValuePair<string, string>>();
            for (var line = reader.ReadLine(); line != "END"; line = reader.ReadLine())
            {
                var cells = (line ?? throw new InvalidDataException("The call ended before END.")).Split('\t');
                var table = cells[0].StartsWith("ROW ") ? cells[0].Substring(4) : "";
                if (!tables.TryGetValue(table, out var fields))
                {
                    throw new InvalidDataException($"{table} is not a table of {name}.");
                }
                var values = cells.Skip(1).Select(cell => cell.Split(new[] {'='}, 2)).ToList();
                var unknown = values.FirstOrDefault(value => value.Length < 2 || !fields.Contains(value[0]));
                if (unknown != null)
                {
                    throw new InvalidDataException($"Field {unknown[0]} is not in {table}.");
                }
                rows.Add(new KeyValuePair<string, string>(table, string.Join("\t",
                    values.Select(value => value[0] + "=" + Encoding.UTF8.GetString(Convert.FromBase64String(value[1]))))));
            }
            foreach (var row in rows)
            {
                File.AppendAllText(Path.Combine(folder, row.Key + ".txt"), row.Value + "\n", new UTF8Encoding(false));
                Console.WriteLine($"{name} {row.Key}: {row.Value}");
            }
            return "";
        }
    }
}
