// Stand-in for Google.Cloud.Firestore's QuerySnapshot, DocumentChange and DocumentSnapshot (documents are JSON files).
using System;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace Google.Cloud.Firestore
{
    public sealed class QuerySnapshot
    {
        internal QuerySnapshot(IReadOnlyList<DocumentChange> changes)
        {
            Changes = changes;
        }

        public IReadOnlyList<DocumentChange> Changes { get; }
    }

    public sealed class DocumentChange
    {
        public enum Type
        {
            Added,
            Modified,
            Removed
        }

        internal DocumentChange(Type changeType, DocumentSnapshot document)
        {
            ChangeType = changeType;
            Document = document;
        }

        public Type ChangeType { get; }

        public DocumentSnapshot Document { get; }
    }

    public sealed class DocumentSnapshot
    {
        private readonly string _json;

        internal DocumentSnapshot(string json)
        {
            _json = json;
        }

        /// <summary>
        /// Fills each property marked FirestoreProperty from the field of that name; a missing field leaves the
        /// property at its default.
        /// </summary>
        public T ConvertTo<T>()
        {
            var fields = JObject.Parse(_json);
            // Any T is filled here, unlike the library's ConvertTo, which only maps types marked
            // FirestoreData (or given a converter) and throws for others.
            var result = Activator.CreateInstance<T>();
            foreach (var property in typeof(T).GetProperties())
            {
                var name = property.GetCustomAttribute<FirestorePropertyAttribute>()?.Name;
                if (name == null || !fields.TryGetValue(name, out var field))
                    continue;
                property.SetValue(result, property.PropertyType == typeof(Timestamp)
                    ? new Timestamp(field.ToObject<DateTime>())
                    : field.ToObject(property.PropertyType));
            }
            return result;
        }
    }
}
