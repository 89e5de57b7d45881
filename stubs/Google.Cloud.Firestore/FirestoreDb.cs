// Stand-in for Google.Cloud.Firestore.FirestoreDb and CollectionReference over the local folder store.
using System.IO;

namespace Google.Cloud.Firestore
{
    public sealed class FirestoreDb
    {
        private readonly string _root;

        internal FirestoreDb(string root)
        {
            _root = root;
        }

        /// <summary>
        /// This stub maps the collection to a folder under the root, unlike the library, which
        /// names a collection on the server.
        /// </summary>
        public CollectionReference Collection(string path) => new CollectionReference(Path.Combine(_root, path));
    }

    public sealed class CollectionReference : Query
    {
        internal CollectionReference(string folder) : base(folder)
        {
        }
    }
}
