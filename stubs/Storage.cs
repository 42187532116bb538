// Replacement for XNA 4.0's Microsoft.Xna.Framework.Storage, which MonoGame does not have.
// Saving progress is real here: the one storage device is a folder on disk (RootFolder, under
// the user's local application data unless a test points it elsewhere), a container is a folder
// in it and its files are real files. The device is connected while its folder exists; removing
// the folder unplugs it, and DeviceChanged is raised on the next update of the
// GamerServicesComponent, as the console raised it through gamer services.
using System;
using System.IO;
using Microsoft.Xna.Framework.GamerServices;

namespace Microsoft.Xna.Framework.Storage
{
    public sealed class StorageDevice
    {
        public static string RootFolder { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WindowsGame2");

        public static event EventHandler<EventArgs> DeviceChanged;

        private static StorageDevice selected;
        private readonly string folder;
        private bool wasConnected;

        private StorageDevice(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            wasConnected = true;
        }

        public bool IsConnected => Directory.Exists(folder);

        /// <summary>
        /// There is one device, so the selector completes at once with it.
        /// </summary>
        public static IAsyncResult BeginShowSelector(AsyncCallback callback, object state)
        {
            selected = new StorageDevice(RootFolder);
            return CompletedResult.Complete(callback, state, selected);
        }

        public static StorageDevice EndShowSelector(IAsyncResult result)
        {
            return (StorageDevice)((CompletedResult)result).Value;
        }

        public IAsyncResult BeginOpenContainer(string displayName, AsyncCallback callback, object state)
        {
            return CompletedResult.Complete(callback, state, new StorageContainer(Path.Combine(folder, displayName)));
        }

        public StorageContainer EndOpenContainer(IAsyncResult result)
        {
            return (StorageContainer)((CompletedResult)result).Value;
        }

        /// <summary>
        /// Raises DeviceChanged when the selected device has come or gone since the last call.
        /// </summary>
        internal static void CheckDevice()
        {
            if (selected != null && selected.wasConnected != selected.IsConnected)
            {
                selected.wasConnected = !selected.wasConnected;
                DeviceChanged?.Invoke(null, EventArgs.Empty);
            }
        }
    }

    public sealed class StorageContainer : IDisposable
    {
        private readonly string folder;

        internal StorageContainer(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
        }

        public bool FileExists(string file)
        {
            return File.Exists(Path.Combine(folder, file));
        }

        public Stream OpenFile(string file, FileMode fileMode)
        {
            return File.Open(Path.Combine(folder, file), fileMode);
        }

        public Stream CreateFile(string file)
        {
            return File.Create(Path.Combine(folder, file));
        }

        public void Dispose() { }
    }
}
