// Stand-in for Google.Cloud.Firestore.FirestoreDbBuilder: opens the local folder store instead of a server.
using System;
using System.IO;

namespace Google.Cloud.Firestore
{
    public sealed class FirestoreDbBuilder
    {
        public string ProjectId { get; set; }

        public string JsonCredentials { get; set; }

        /// <summary>
        /// The store's root folder comes from FIRESTORE_STORE_DIR, else {temp}/firestore-store; each collection
        /// is a sub-folder of it. Project id and credentials are taken as they are.
        /// </summary>
        public FirestoreDb Build()
        {
            var root = Environment.GetEnvironmentVariable("FIRESTORE_STORE_DIR");
            return new FirestoreDb(string.IsNullOrEmpty(root) ? Path.Combine(Path.GetTempPath(), "firestore-store") : root);
        }
    }
}
