/*
 * Holds a FireSharp client for a Firebase Realtime Database, built from the config field in the
 * constructor and shared through a lazily created instance.
 */
using FireSharp;
using FireSharp.Config;
using FireSharp.Interfaces;

namespace PhanMemQuanLyThiCong.Common.Helper
{
    public class FirebaseHelper
    {
        static FirebaseHelper _instance;

        IFirebaseClient client;

        IFirebaseConfig config = new FirebaseConfig
        {
            AuthSecret = "YOUR_FIREBASE_AUTH_SECRET",
            BasePath = "https://YOUR_FIREBASE_PROJECT-default-rtdb.firebaseio.com/"
        };

        public FirebaseHelper()
        {
            client = new FirebaseClient(config);
        }

        public static FirebaseHelper Instance
        {
            // The first read creates the instance, and later reads return that same object.
            get => _instance ?? (_instance = new FirebaseHelper());
            private set
            {
                _instance = value;
            }

        }
    }

}
