/*
 * Maps a Firestore document's Title, Body and CreatedOn fields onto a plain object for ConvertTo
 * calls.
 */
using Google.Cloud.Firestore;

namespace DralaTia
{
    [FirestoreData]
    public class Notification
    {
        [FirestoreProperty("Title")]
        public string Title { get; set; }

        [FirestoreProperty("Body")]
        public string Body { get; set; }

        [FirestoreProperty("CreatedOn")]
        public Timestamp CreatedOn { get; set; }
    }
}
