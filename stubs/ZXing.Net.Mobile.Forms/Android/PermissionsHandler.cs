// Stand-in for ZXing.Net.Mobile 2.x (Android: ZXing.Net.Mobile.Android.PermissionsHandler): the
// camera permission the scanner needs. NeedsPermissionRequest is true while the camera
// permission is not granted. RequestPermissionsAsync asks for it as Android's permission dialog
// would; this device grants it, the answer comes back through OnRequestPermissionsResult (as
// MainActivity forwards it), and the permission then stays granted for the process. Answers
// forwarded from elsewhere (any request code) update the state the same way: a camera answer of
// Denied revokes it.
using System;
using System.Threading.Tasks;

namespace ZXing.Net.Mobile.Android
{
    public static class PermissionsHandler
    {
        /// <summary>
        /// Android's name of the camera permission.
        /// </summary>
        const string CameraPermission = "android.permission.CAMERA";

        const int RequestCode = 101;

        static readonly object gate = new object();
        static bool cameraGranted;
        static TaskCompletionSource<bool> pending;

        /// <summary>
        /// True while the camera permission has not been granted.
        /// </summary>
        public static bool NeedsPermissionRequest(global::Android.Content.Context context)
        {
            lock (gate)
                return !cameraGranted;
        }

        /// <summary>
        /// Asks for the camera permission; completes with true when it is granted.
        /// </summary>
        public static Task<bool> RequestPermissionsAsync(global::Android.App.Activity activity)
        {
            TaskCompletionSource<bool> request;
            lock (gate)
            {
                if (cameraGranted)
                    return Task.FromResult(true);
                if (pending != null)
                    return pending.Task;
                request = pending = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            }

            // The device's permission dialog: the user allows the camera.
            OnRequestPermissionsResult(RequestCode, new[] { CameraPermission },
                new[] { global::Android.Content.PM.Permission.Granted });
            return request.Task;
        }

        /// <summary>
        /// Takes the answer to a permission request, as the activity receives it.
        /// </summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, global::Android.Content.PM.Permission[] grantResults)
        {
            if (permissions == null || grantResults == null)
                return;
            TaskCompletionSource<bool> done = null;
            bool granted;
            lock (gate)
            {
                bool seen = false;
                for (int i = 0; i < permissions.Length && i < grantResults.Length; i++)
                {
                    if (permissions[i] != CameraPermission)
                        continue;
                    seen = true;
                    cameraGranted = grantResults[i] == global::Android.Content.PM.Permission.Granted;
                }
                if (!seen)
                    return;
                granted = cameraGranted;
                done = pending;
                pending = null;
            }
            done?.TrySetResult(granted);
        }
    }
}
