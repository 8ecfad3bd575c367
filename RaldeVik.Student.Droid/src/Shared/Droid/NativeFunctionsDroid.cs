/*
 * Gives the shared code access to the barcode scanner's camera permission handling and to the
 * installed app's version name.
 */
using System;
using Android.OS;
using Com.Only.Wellavio.Student.Original;
using RaldeVik.Shared.Interfaces;
using Xamarin.Forms;
using ZXing.Net.Mobile.Android;
using Xamarin.Essentials;
using Android.App;
using ZXing.Net.Mobile;
using ZXing.Net.Mobile.Core;

namespace RaldeVik.Shared.Droid
{
    public class NativeFunctionsDroid : INativeFunctions
    {
        /// <summary>
        /// async void, so callers cannot await it or observe exceptions; it asks for permission
        /// only when the scanner's handler reports a request is needed.
        /// </summary>
        public async void RequestZxingPermission()
        {
            if (PermissionsHandler.NeedsPermissionRequest(Platform.CurrentActivity))
            {
                await PermissionsHandler.RequestPermissionsAsync(Platform.CurrentActivity);
            }
        }

        public string AppVersionName()
        {
            return Android.App.Application.Context.PackageManager.GetPackageInfo(Android.App.Application.Context.PackageName, 0).VersionName;
        }

        /// <summary>
        /// Returns true when a permission request is still needed, that is, when the permission is
        /// not yet held.
        /// </summary>
        public bool GetZxingPermission()
        {
            return PermissionsHandler.NeedsPermissionRequest(Platform.CurrentActivity);
        }
    }
}
