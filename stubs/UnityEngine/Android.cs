// Stand-in for the device's Java bridge (UnityEngine: AndroidJavaClass, AndroidJavaObject). It
// answers the one query the game makes, Settings.Secure.getString(resolver, "android_id"), with an
// ID for this machine: its name.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        // The activity's content resolver: an object the query is made through.
        public T Call<T>(string methodName, params object[] args) => (T)(object)new AndroidJavaObject();
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        readonly string className;

        public AndroidJavaClass(string className) { this.className = className; }

        // The player's current activity.
        public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject();

        public T CallStatic<T>(string methodName, params object[] args)
        {
            if (className == "android.provider.Settings$Secure" && methodName == "getString" && (string)args[1] == "android_id")
                return (T)(object)Environment.MachineName;
            throw new NotSupportedException(className + "." + methodName);
        }
    }
}
