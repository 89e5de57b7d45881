// Stand-in for Google.Cloud.Firestore.Timestamp: a UTC point in time read from a document field.
using System;

namespace Google.Cloud.Firestore
{
    public struct Timestamp
    {
        internal Timestamp(DateTime value)
        {
            Utc = value.ToUniversalTime();
        }

        internal DateTime Utc { get; }
    }
}
