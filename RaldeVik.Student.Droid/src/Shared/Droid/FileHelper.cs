/*
 * Android side of IFileHelper: opens files read-only, checks existence, reports the SDK level,
 * requests storage permissions through Xamarin.Essentials and picks a database path in
 * app-specific external storage.
 */
using System.IO;
using System.Threading.Tasks;
using Android.Provider;
using RaldeVik.Shared.Interface;
using Xamarin.Essentials;

namespace RaldeVik.Shared.Droid
{
    public class FileHelper : IFileHelper
    {
        public Stream LoadFile(string fileName)
        {
            // FileMode.Open throws when the file does not exist, so callers can check IsFileExist
            // first.
            return new FileStream(fileName,FileMode.Open,FileAccess.Read);
        }

        public bool IsFileExist(string filename)
        {
            return File.Exists(filename);
        }

        public string GetSystemVersion()
        {
            // The SDK level as a string, for example "29", not the release name.
            return Android.OS.Build.VERSION.Sdk;
        }

        /// <summary>
        /// Write permission is checked and requested first; a denial there returns false without
        /// asking for read.
        /// </summary>
        public async Task<bool> RequestStoragePermission()
        {
            var writeStatus = await Permissions.CheckStatusAsync<Permissions.StorageWrite>();
            if (writeStatus != PermissionStatus.Granted)
            {
                writeStatus = await Permissions.RequestAsync<Permissions.StorageWrite>();
                if (writeStatus != PermissionStatus.Granted)
                {
                    return false;
                }
            }

            var readStatus = await Permissions.CheckStatusAsync<Permissions.StorageRead>();
            if (readStatus != PermissionStatus.Granted)
            {
                readStatus = await Permissions.RequestAsync<Permissions.StorageRead>();
                if (readStatus != PermissionStatus.Granted)
                {
                    return false;
                }
            }
            return true;
        }

        public string GetDbFilePath(string filename)
        {
            // Uses a "Databases" folder in the app's external files dir, falling back to the dir's
            // root; for "app.db" the result is that folder's path combined with "app.db", and the
            // folder is created if missing.
            var file = Android.App.Application.Context.GetExternalFilesDir("Databases");
            if (file == null)
            {
                file = Android.App.Application.Context.GetExternalFilesDir(null);
            }

            string path = file.Path;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            return Path.Combine(path, filename);
        }
    }
}
