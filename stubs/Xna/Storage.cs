// Stand-in for the XNA 4.0 storage device host (Microsoft.Xna.Framework.Storage), which MonoGame
// lacks. The device is a folder on disk: <home>/SavedGames/<game>/<container name>/.
using System;
using System.IO;
using System.Reflection;

namespace Microsoft.Xna.Framework.Storage
{
    public sealed class StorageDevice
    {
        internal static string Root = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "SavedGames", (Assembly.GetEntryAssembly() ?? typeof(StorageDevice).Assembly).GetName().Name);

        /// <summary>
        /// False once the device has been removed.
        /// </summary>
        internal bool Connected = true;

        public bool IsConnected { get { return Connected; } }

        public StorageContainer OpenContainer(string displayName)
        {
            if (!Connected) throw new InvalidOperationException("The storage device is not connected.");
            string path = System.IO.Path.Combine(Root, displayName);
            Directory.CreateDirectory(path);
            return new StorageContainer(path);
        }
    }

    public sealed class StorageContainer : IDisposable
    {
        internal StorageContainer(string path) { Path = path; }

        public string Path { get; }

        public void Dispose() { }
    }
}
