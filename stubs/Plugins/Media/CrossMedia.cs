// Stand-in for Plugin.Media, which no registry serves: the stand-in phone's photo library is a
// folder — the one the SELSATOR_GALLERY environment variable names, else the "gallery" folder
// beside this assembly — and each pick returns its next image, in name order; the camera takes
// that next image too.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.Media.Abstractions
{
    public class PickMediaOptions
    {
    }

    public enum PhotoSize { Full }

    public enum CameraDevice { Rear }

    public class StoreCameraMediaOptions
    {
        public PhotoSize PhotoSize { get; set; }

        public CameraDevice DefaultCamera { get; set; }

        public bool SaveMetaData { get; set; }
    }

    public class MediaFile : IDisposable
    {
        public MediaFile(string path) { Path = path; }

        public string Path { get; }

        public Stream GetStream() => File.OpenRead(Path);

        public void Dispose()
        {
        }
    }

    public interface IMedia
    {
        bool IsPickPhotoSupported { get; }

        Task<bool> Initialize();

        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);

        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }
}

namespace Plugin.Media
{
    using Plugin.Media.Abstractions;

    public static class CrossMedia
    {
        public static IMedia Current { get; } = new FolderMedia();

        sealed class FolderMedia : IMedia
        {
            int _next;

            static string Folder => Environment.GetEnvironmentVariable("SELSATOR_GALLERY")
                ?? System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(CrossMedia).Assembly.Location), "gallery");

            public bool IsPickPhotoSupported => Directory.Exists(Folder);

            public Task<bool> Initialize() => Task.FromResult(true);

            public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null)
            {
                var images = Directory.Exists(Folder) ? Directory.GetFiles(Folder).OrderBy(f => f, StringComparer.Ordinal).ToArray() : new string[0];
                return Task.FromResult(images.Length == 0 ? null : new MediaFile(images[_next++ % images.Length]));
            }

            /// <summary>The stand-in camera "takes" the library's next image.</summary>
            public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => PickPhotoAsync();
        }
    }
}
