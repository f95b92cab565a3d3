// Stand-in for a MongoDB server, for the example and the tests: not a database. It speaks the
// part of the wire protocol that MongoDB.Driver uses for the library's calls.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;

namespace MongoStandIn
{
    /// <summary>
    /// Accepts connections on 127.0.0.1 and answers OP_QUERY and OP_MSG commands from the
    /// in-memory store, one task for each connection.
    /// </summary>
    public class StandInServer
    {
        private const int OpReply = 1;
        private const int OpQuery = 2004;
        private const int OpMsg = 2013;

        private readonly StandInStore _store = new StandInStore();
        private int _lastRequestId;

        /// <summary>
        /// Starts listening and returns the port; port 0 takes a free one.
        /// </summary>
        public int Start(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Task.Run(() => Accept(listener));
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        private async Task Accept(TcpListener listener)
        {
            while (true)
            {
                var client = await listener.AcceptTcpClientAsync();
                _ = Task.Run(() => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                var header = new byte[16];
                try
                {
                    while (true)
                    {
                        stream.ReadExactly(header);
                        var body = new byte[BitConverter.ToInt32(header, 0) - 16];
                        stream.ReadExactly(body);
                        var reply = Answer(BitConverter.ToInt32(header, 12), body);
                        Write(stream, BitConverter.ToInt32(header, 4), reply);
                    }
                }
                catch (Exception e) when (e is IOException || e is EndOfStreamException)
                {
                    // The driver closed the connection.
                }
            }
        }

        private byte[] Answer(int opCode, byte[] body)
        {
            if (opCode == OpQuery)
            {
                var nameEnd = Array.IndexOf(body, (byte)0, 4);
                var database = Encoding.UTF8.GetString(body, 4, nameEnd - 4).Split('.')[0];
                // Only the query document is read here; the skip and return counts in front of it
                // are passed over, unlike MongoDB, which applies them to an OP_QUERY.
                var reply = _store.Run(database, ReadDocument(body, nameEnd + 9)).ToBson();
                var prefix = new byte[24];
                BitConverter.GetBytes(OpReply).CopyTo(prefix, 0);
                // The reply here always reports one document, cursor 0 and no flags, whereas
                // MongoDB reports what it actually returned.
                BitConverter.GetBytes(1).CopyTo(prefix, 20);
                return Concat(prefix, reply);
            }

            if (opCode == OpMsg)
            {
                var end = (BitConverter.ToUInt32(body, 0) & 1) == 1 ? body.Length - 4 : body.Length;
                BsonDocument command = null;
                var sequences = new BsonDocument();
                for (var position = 4; position < end;)
                {
                    var size = BitConverter.ToInt32(body, position + 1);
                    if (body[position] == 0)
                    {
                        command = ReadDocument(body, position + 1);
                    }
                    else
                    {
                        var identifierEnd = Array.IndexOf(body, (byte)0, position + 5);
                        var documents = new BsonArray();
                        for (var next = identifierEnd + 1; next < position + 1 + size; next += BitConverter.ToInt32(body, next))
                        {
                            documents.Add(ReadDocument(body, next));
                        }
                        sequences.Add(Encoding.UTF8.GetString(body, position + 5, identifierEnd - position - 5), documents);
                    }
                    position += 1 + size;
                }
                command.Merge(sequences);
                // A command without $db runs against admin here, where MongoDB rejects an OP_MSG
                // that lacks $db.
                var reply = _store.Run(command.GetValue("$db", "admin").AsString, command).ToBson();
                return Concat(BitConverter.GetBytes(OpMsg), new byte[5], reply);
            }

            // Any other opcode, OP_COMPRESSED included, ends the connection through the
            // IOException catch in Serve, whereas MongoDB accepts compressed messages once
            // compression is negotiated.
            throw new IOException($"opcode {opCode} is not served");
        }

        private static BsonDocument ReadDocument(byte[] body, int position)
        {
            return BsonSerializer.Deserialize<BsonDocument>(body.AsSpan(position, BitConverter.ToInt32(body, position)).ToArray());
        }

        /// <summary>
        /// Writes one message whose body starts with its opcode, answering the given request.
        /// </summary>
        private void Write(Stream stream, int responseTo, byte[] opCodeAndBody)
        {
            var header = new byte[12];
            BitConverter.GetBytes(12 + opCodeAndBody.Length).CopyTo(header, 0);
            BitConverter.GetBytes(Interlocked.Increment(ref _lastRequestId)).CopyTo(header, 4);
            BitConverter.GetBytes(responseTo).CopyTo(header, 8);
            stream.Write(Concat(header, opCodeAndBody));
        }

        private static byte[] Concat(params byte[][] parts)
        {
            var stream = new MemoryStream();
            foreach (var part in parts)
            {
                stream.Write(part);
            }
            return stream.ToArray();
        }
    }
}
