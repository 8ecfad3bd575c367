/*
 * Declares device file and system operations: opening and checking files, the system version, an
 * asynchronous storage permission request and a database file's path.
 */
using System.IO;
using System.Threading.Tasks;

namespace RaldeVik.Shared.Interface {
	/// <summary>
	/// The device's files.
	/// </summary>
	public interface IFileHelper {
		Stream LoadFile(string fileName);
		bool IsFileExist(string fileName);
		string GetSystemVersion();
		Task<bool> RequestStoragePermission();
		string GetDbFilePath(string fileName);
	}
}
