// Stand-in for the SAP .NET Connector (sapnco), which no registry here serves: only the members
// that CardReader calls. A destination talks plain text lines over TCP to its application server
// host, at port 33 followed by its system number; stubs/SapServer stands in for that system.
// Request: "PING", "META <function>", or "CALL <function>" followed by one line per table row,
// "ROW <table>" and tab-separated "<field>=<Base64 of the UTF-8 value>", then "END".
// Answer: one line, "OK <result>" or "ERR <message>".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SAP.Middleware.Connector
{
    public class RfcConfigParameters : Dictionary<string, string>
    {
        public const string Name = "NAME";
        public const string AppServerHost = "ASHOST";
        public const string SystemNumber = "SYSNR";
        public const string Client = "CLIENT";
        public const string User = "USER";
        public const string Password = "PASSWD";
        public const string Language = "LANG";
    }

    public interface IDestinationConfiguration
    {
        /// <summary>The parameters of the named destination, or null where it is not configured.</summary>
        RfcConfigParameters GetParameters(string destinationName);
    }

    public static class RfcDestinationManager
    {
        private static IDestinationConfiguration configuration;

        public static void RegisterDestinationConfiguration(IDestinationConfiguration config)
        {
            if (configuration != null)
            {
                throw new InvalidOperationException("A destination configuration is already registered.");
            }
            configuration = config;
        }

        public static RfcDestination TryGetDestination(string name)
        {
            var parameters = configuration?.GetParameters(name);
            return parameters == null ? null : new RfcDestination(parameters);
        }

        public static RfcDestination GetDestination(string name)
        {
            return TryGetDestination(name)
                   ?? throw new InvalidOperationException($"Destination {name} is not configured.");
        }
    }

    public class RfcDestination
    {
        private readonly string host;
        private readonly int port;

        internal RfcDestination(RfcConfigParameters parameters)
        {
            host = parameters[RfcConfigParameters.AppServerHost];
            port = int.Parse("33" + parameters[RfcConfigParameters.SystemNumber]);
            Repository = new RfcRepository(this);
        }

        public RfcRepository Repository { get; }

        public void Ping()
        {
            Call("PING");
        }

        /// <summary>Sends one request and returns what follows OK in the answer; ERR throws.</summary>
        internal string Call(params string[] request)
        {
            // This stub opens a new TCP connection per call and exchanges text lines, unlike the
            // real connector, which speaks the RFC protocol over pooled connections and reports an
            // unreachable system with RfcCommunicationException, not the SocketException thrown
            // here.
            using (var client = new TcpClient(host, port))
            using (var stream = client.GetStream())
            {
                var writer = new StreamWriter(stream, new UTF8Encoding(false)) {NewLine = "\n"};
                foreach (var line in request)
                {
                    writer.WriteLine(line);
                }
                writer.Flush();
                var answer = new StreamReader(stream, Encoding.UTF8).ReadLine()
                             ?? throw new IOException("The SAP system closed the connection without an answer.");
                if (answer.StartsWith("OK"))
                {
                    return answer.Substring(2).Trim();
                }
                // An ERR answer becomes InvalidOperationException in this stub, while the real
                // connector throws its own Rfc exception types, such as RfcAbapException.
                throw new InvalidOperationException(answer.StartsWith("ERR ") ? answer.Substring(4) : answer);
            }
        }
    }

    public class RfcRepository
    {
        private readonly RfcDestination destination;

        internal RfcRepository(RfcDestination destination)
        {
            this.destination = destination;
        }

        /// <summary>Asks the system for the function's tables and their fields.</summary>
        public IRfcFunction CreateFunction(string name)
        {
            // The answer reads "TABLE1=FIELD1,FIELD2;TABLE2=FIELD3".
            var tables = destination.Call("META " + name)
                .Split(new[] {';'}, StringSplitOptions.RemoveEmptyEntries)
                .Select(table => table.Split('='))
                .ToDictionary(table => table[0], table => new RfcTable(new RfcStructureMetadata(table[1].Split(','))));
            return new RfcFunction(name, tables);
        }
    }

    public class RfcTableMetadata
    {
        internal RfcTableMetadata(RfcStructureMetadata lineType)
        {
            LineType = lineType;
        }

        public RfcStructureMetadata LineType { get; }
    }

    public class RfcStructureMetadata
    {
        internal readonly string[] Fields;

        internal RfcStructureMetadata(string[] fields)
        {
            Fields = fields;
        }

        public IRfcStructure CreateStructure()
        {
            return new RfcStructure(this);
        }
    }

    public interface IRfcStructure
    {
        void SetValue(string name, object value);
    }

    public interface IRfcTable
    {
        RfcTableMetadata Metadata { get; }

        void Append(IRfcStructure row);
    }

    public interface IRfcFunction
    {
        IRfcTable GetTable(string name);

        void SetValue(string name, object value);

        void Invoke(RfcDestination destination);
    }

    internal class RfcStructure : IRfcStructure
    {
        private readonly RfcStructureMetadata metadata;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        internal RfcStructure(RfcStructureMetadata metadata)
        {
            this.metadata = metadata;
        }

        public void SetValue(string name, object value)
        {
            if (!metadata.Fields.Contains(name))
            {
                throw new ArgumentException($"Field {name} is not in the line type.", nameof(name));
            }
            values[name] = Convert.ToString(value);
        }

        /// <summary>Every field of the line type, unset ones empty, as the request's row cells.</summary>
        internal string ToCells()
        {
            return string.Join("\t", metadata.Fields.Select(field =>
                field + "=" + Convert.ToBase64String(Encoding.UTF8.GetBytes(values.TryGetValue(field, out var value) ? value : ""))));
        }
    }

    internal class RfcTable : IRfcTable
    {
        internal readonly List<RfcStructure> Rows = new List<RfcStructure>();

        internal RfcTable(RfcStructureMetadata lineType)
        {
            Metadata = new RfcTableMetadata(lineType);
        }

        public RfcTableMetadata Metadata { get; }

        public void Append(IRfcStructure row)
        {
            Rows.Add((RfcStructure) row);
        }
    }

    internal class RfcFunction : IRfcFunction
    {
        private readonly string name;
        private readonly Dictionary<string, RfcTable> tables;

        internal RfcFunction(string name, Dictionary<string, RfcTable> tables)
        {
            this.name = name;
            this.tables = tables;
        }

        public IRfcTable GetTable(string tableName)
        {
            return tables.TryGetValue(tableName, out var table)
                ? table
                : throw new ArgumentException($"{tableName} is not a table of {name}.", nameof(tableName));
        }

        public void SetValue(string tableName, object value)
        {
            GetTable(tableName);
            // This stub sets only tables, casting the value to RfcTable, while the real SetValue
            // also sets import parameters and other fields by name.
            tables[tableName] = (RfcTable) value;
        }

        public void Invoke(RfcDestination destination)
        {
            var request = new List<string> {"CALL " + name};
            request.AddRange(tables.SelectMany(table => table.Value.Rows.Select(row => "ROW " + table.Key + "\t" + row.ToCells())));
            request.Add("END");
            destination.Call(request.ToArray());
        }
    }
}
