// Stand-in for XNA's Storage assembly. The one storage device is a folder on disk, named by the
// setting NORLAVO_STORAGE (default: .norlaVo under the user's home); each container is a folder
// in it. DeviceChanged is raised only by a test's own call.
using System;
using System.IO;

namespace Microsoft.Xna.Framework.Storage
{
    public class StorageDevice
    {
        public static event EventHandler<EventArgs> DeviceChanged;

        internal static string Folder => Environment.GetEnvironmentVariable("NORLAVO_STORAGE")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".norlaVo");

        public bool IsConnected => true;

        public StorageContainer OpenContainer(string titleName)
        {
            return new StorageContainer(Directory.CreateDirectory(Path.Combine(Folder, titleName)).FullName);
        }

        internal static void RaiseDeviceChanged()
        {
            DeviceChanged?.Invoke(null, EventArgs.Empty);
        }
    }

    public class StorageContainer : IDisposable
    {
        readonly string path;
        bool disposed;

        internal StorageContainer(string path) { this.path = path; }

        /// <summary>A disposed container refuses its folder, as a closed container does.</summary>
        public string Path => disposed ? throw new ObjectDisposedException(nameof(StorageContainer)) : path;

        public void Dispose() { disposed = true; }
    }
}
