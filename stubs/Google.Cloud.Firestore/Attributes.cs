// Stand-in for Google.Cloud.Firestore's mapping attributes FirestoreData and FirestoreProperty.
using System;

namespace Google.Cloud.Firestore
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public sealed class FirestoreDataAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class FirestorePropertyAttribute : Attribute
    {
        /// <summary>
        /// The library also has a parameterless form that keeps the property's own name.
        /// </summary>
        public FirestorePropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
