// Stand-in for Google.Cloud.Firestore.Query.Listen: watches the collection folder (one JSON file a document).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Google.Cloud.Firestore
{
    public class Query
    {
        private readonly string _folder;

        internal Query(string folder)
        {
            _folder = folder;
        }

        /// <summary>
        /// Returns at once. A background thread polls the folder and queues one snapshot per round with changes
        /// (the first: every stored document as Added); another delivers them to the callback one at a time, in
        /// order. A callback that throws ends the listening, as in the real library.
        /// </summary>
        public FirestoreChangeListener Listen(Action<QuerySnapshot> callback)
        {
            Directory.CreateDirectory(_folder);
            var queue = new BlockingCollection<QuerySnapshot>();
            var listener = new FirestoreChangeListener();
            Start(() =>
            {
                var known = new Dictionary<string, string>();
                for (var first = true; !listener.Stopped; first = false)
                {
                    var changes = Poll(known);
                    if (first || changes.Count > 0)
                        queue.Add(new QuerySnapshot(changes));
                    Thread.Sleep(200);
                }
            });
            Start(() =>
            {
                foreach (var snapshot in queue.GetConsumingEnumerable())
                {
                    try
                    {
                        callback(snapshot);
                    }
                    catch (Exception e) when (!(e is ThreadAbortException))
                    {
                        listener.Stopped = true;
                        Console.Error.WriteLine("Firestore listener stopped: " + e);
                        return;
                    }
                }
            });
            return listener;
        }

        private List<DocumentChange> Poll(Dictionary<string, string> known)
        {
            var current = new SortedDictionary<string, string>(StringComparer.Ordinal);
            foreach (var file in Directory.Exists(_folder) ? Directory.GetFiles(_folder, "*.json") : new string[0])
            {
                var id = Path.GetFileNameWithoutExtension(file);
                try
                {
                    var text = File.ReadAllText(file);
                    JObject.Parse(text);
                    current[id] = text;
                }
                catch (Exception e) when (e is IOException || e is Newtonsoft.Json.JsonException)
                {
                    // Being written (or just removed) now: keep what was known and look again next round.
                    if (known.TryGetValue(id, out var old)) current[id] = old;
                }
            }
            var changes = new List<DocumentChange>();
            foreach (var doc in current)
            {
                if (!known.TryGetValue(doc.Key, out var old))
                    changes.Add(new DocumentChange(DocumentChange.Type.Added, new DocumentSnapshot(doc.Value)));
                else if (old != doc.Value)
                    changes.Add(new DocumentChange(DocumentChange.Type.Modified, new DocumentSnapshot(doc.Value)));
            }
            foreach (var gone in known.Where(k => !current.ContainsKey(k.Key)).OrderBy(k => k.Key, StringComparer.Ordinal))
                changes.Add(new DocumentChange(DocumentChange.Type.Removed, new DocumentSnapshot(gone.Value)));
            known.Clear();
            foreach (var doc in current)
                known[doc.Key] = doc.Value;
            return changes;
        }

        private static void Start(ThreadStart work) => new Thread(work) { IsBackground = true }.Start();
    }

    public sealed class FirestoreChangeListener
    {
        internal volatile bool Stopped;

        internal FirestoreChangeListener()
        {
        }
    }
}
