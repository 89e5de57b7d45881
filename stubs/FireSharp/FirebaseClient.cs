// Stand-in for FireSharp's client: the project only builds one from its configuration and calls nothing on it.
using FireSharp.Interfaces;

namespace FireSharp
{
    public class FirebaseClient : IFirebaseClient
    {
        private readonly IFirebaseConfig _config;

        public FirebaseClient(IFirebaseConfig config)
        {
            _config = config;
        }
    }
}
