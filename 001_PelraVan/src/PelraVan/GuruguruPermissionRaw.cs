/*
 * Bridges Unity C# to Android through JNI wrappers so the game can read the OS API level, reach
 * the current activity and application context, and check or request runtime permissions. Each
 * permission check asks ContextCompat.checkSelfPermission with the application context, which it
 * gets from the current activity. A permission request is posted to the Android UI thread, where a
 * Java-side GuruguruPermission class handles it.
 */
using UnityEngine;

namespace PelraVan
{
    public class GuruguruPermissionRaw
    {
        private const int PERMISSION_DENIED = -1;
        /// <summary>
        /// checkSelfPermission returns 0 when granted and -1 when denied, matching these values.
        /// </summary>
        private const int PERMISSION_GRANTED = 0;

        /// <summary>
        /// Zero means not yet read; a real device reports a positive SDK_INT, so the Java lookup
        /// runs only once.
        /// </summary>
        private static int _apiLevel = 0;
        public static int getAPILevel()
        {
            if (_apiLevel == 0)
            {
                AndroidJavaClass versionClass = new AndroidJavaClass("android.os.Build$VERSION");
                _apiLevel = versionClass.GetStatic<int>("SDK_INT");
            }
            Debug.Log("API LEVEL:" + _apiLevel);
            return _apiLevel;
        }

        public static AndroidJavaObject getApplicationContext()
        {
            return getCurrentActivity().Call<AndroidJavaObject>("getApplicationContext");
        }

        public static AndroidJavaObject getCurrentActivity()
        {

            // UnityPlayer.currentActivity is the static field that holds the activity hosting the
            // Unity player.
            AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            return unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        }

        public static bool isPermissionCamera()
        {
            AndroidJavaClass compatClass = new AndroidJavaClass("android.support.v4.content.ContextCompat");
            int permission = compatClass.CallStatic<int>("checkSelfPermission", getApplicationContext(), "android.permission.CAMERA");
            Debug.Log("android.permission.CAMERA = " + permission);
            // Any result other than 0 counts as not granted.
            return permission == PERMISSION_GRANTED;
        }

        public static bool isPermissionWriteExternalStorage() {
            AndroidJavaClass compatClass = new AndroidJavaClass("android.support.v4.content.ContextCompat");
            int permission = compatClass.CallStatic<int>("checkSelfPermission", getApplicationContext(), "android.permission.WRITE_EXTERNAL_STORAGE");
            Debug.Log("android.permission.WRITE_EXTERNAL_STORAGE = " + permission);
            return permission == PERMISSION_GRANTED;
        }

        public static bool isPermissionReadExternalStorage()
        {
            AndroidJavaClass compatClass = new AndroidJavaClass("android.support.v4.content.ContextCompat");
            int permission = compatClass.CallStatic<int>("checkSelfPermission", getApplicationContext(), "android.permission.READ_EXTERNAL_STORAGE");
            Debug.Log("android.permission.READ_EXTERNAL_STORAGE = " + permission);
            return permission == PERMISSION_GRANTED;
        }

        /// <summary>
        /// The integer is passed unchanged to the Java method, which defines what each value means.
        /// </summary>
        public static void startRequestPermission(int permission)
        {
            AndroidJavaClass guruguruPermission = new AndroidJavaClass("com.daltalor.gurumonj.GuruguruPermission");
            AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            // The request is posted to the Android UI thread, so this returns before it runs and
            // gives back no grant result.
            context.Call("runOnUiThread", new AndroidJavaRunnable(() => {
                guruguruPermission.CallStatic("startRequestPermission", context, permission);
            }));
        }
    }
}
