// Stand-in for a MongoDB server, for the example and the tests: not a database. It keeps each
// database's collections in memory and runs the few commands that the library's calls produce.
using System;
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson;

namespace MongoStandIn
{
    /// <summary>
    /// Runs hello, find and update against in-memory collections; filters are equality on
    /// top-level fields and updates replace whole documents. Other commands fail.
    /// </summary>
    public class StandInStore
    {
        private readonly Dictionary<string, List<BsonDocument>> _collections = new Dictionary<string, List<BsonDocument>>();

        public BsonDocument Run(string database, BsonDocument command)
        {
            var name = command.GetElement(0).Name;
            lock (_collections)
            {
                switch (name)
                {
                    case "hello":
                    case "isMaster":
                    case "ismaster":
                        return Hello();
                    case "find":
                        return Find(database, command);
                    case "update":
                        return Update(database, command);
                    default:
                        return Error($"no such command: '{name}'", 59);
                }
            }
        }

        private static BsonDocument Hello()
        {
            return new BsonDocument
            {
                { "ismaster", true },
                { "helloOk", true },
                { "minWireVersion", 0 },
                { "maxWireVersion", 21 },
                { "maxBsonObjectSize", 16 * 1024 * 1024 },
                { "maxMessageSizeBytes", 48000000 },
                { "maxWriteBatchSize", 100000 },
                { "ok", 1 }
            };
        }

        private BsonDocument Find(string database, BsonDocument command)
        {
            var collection = command["find"].AsString;
            var filter = command.GetValue("filter", new BsonDocument()).AsBsonDocument;
            // Sort, skip, projection and batchSize are ignored here, and every match goes into the
            // first batch with cursor id 0. MongoDB honours them and keeps a cursor open for later
            // batches.
            var found = Collection(database, collection).Where(a => Matches(a, filter));
            var limit = Math.Abs(command.GetValue("limit", 0).ToInt32());
            if (limit > 0)
            {
                found = found.Take(limit);
            }

            var cursor = new BsonDocument
            {
                { "firstBatch", new BsonArray(found) },
                { "id", 0L },
                { "ns", $"{database}.{collection}" }
            };
            return new BsonDocument { { "cursor", cursor }, { "ok", 1 } };
        }

        private BsonDocument Update(string database, BsonDocument command)
        {
            var documents = Collection(database, command["update"].AsString);
            var updates = command["updates"].AsBsonArray;
            if (updates.Any(a => a["u"].AsBsonDocument.Names.Any(n => n.StartsWith("$"))))
            {
                // Operator updates such as $set are refused here, whereas MongoDB applies them to
                // the matched document.
                return Error("only replacement updates are served", 2);
            }

            int matched = 0, modified = 0;
            var upserted = new BsonArray();
            for (var index = 0; index < updates.Count; index++)
            {
                var query = updates[index]["q"].AsBsonDocument;
                var replacement = updates[index]["u"].AsBsonDocument.DeepClone().AsBsonDocument;
                var position = documents.FindIndex(a => Matches(a, query));
                if (position >= 0)
                {
                    replacement.Set("_id", documents[position]["_id"]);
                    matched++;
                    modified += documents[position].Equals(replacement) ? 0 : 1;
                    documents[position] = replacement;
                }
                else if (updates[index].AsBsonDocument.GetValue("upsert", false).ToBoolean())
                {
                    if (!replacement.Contains("_id"))
                    {
                        replacement.InsertAt(0, new BsonElement("_id", query.GetValue("_id", ObjectId.GenerateNewId())));
                    }
                    documents.Add(replacement);
                    upserted.Add(new BsonDocument { { "index", index }, { "_id", replacement["_id"] } });
                }
            }

            var result = new BsonDocument { { "n", matched + upserted.Count }, { "nModified", modified } };
            if (upserted.Count > 0)
            {
                result.Add("upserted", upserted);
            }
            result.Add("ok", 1);
            return result;
        }

        private List<BsonDocument> Collection(string database, string collection)
        {
            var key = $"{database}.{collection}";
            if (!_collections.TryGetValue(key, out var documents))
            {
                documents = new List<BsonDocument>();
                _collections[key] = documents;
            }
            return documents;
        }

        private static bool Matches(BsonDocument document, BsonDocument filter)
        {
            // A filter value such as {$gt: 1}, or a dotted field name, is compared literally here,
            // where MongoDB reads them as an operator and as a path into nested documents.
            return filter.All(a => document.TryGetValue(a.Name, out var value) && value.Equals(a.Value));
        }

        private static BsonDocument Error(string message, int code)
        {
            return new BsonDocument { { "ok", 0 }, { "errmsg", message }, { "code", code } };
        }
    }
}
