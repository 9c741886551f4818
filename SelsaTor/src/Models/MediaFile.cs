using System;
using System.IO;
using System.Threading.Tasks;
using SelsaTor.Common;
using SQLite;

namespace SelsaTor.Models
{
    /// <summary>
    /// Describes one picked or uploaded photo attachment; a claim's photos are kept on the device
    /// as rows of media_files.
    /// </summary>
    [Table("media_files")]
    public class MediaFile : BaseModel
    {
        /// <summary>
        /// These two flags are plain fields. Setting them does not raise a change notification by
        /// itself.
        /// </summary>
        private bool _canDelete;
        private bool _isUploading;

        private int _imageID;
        private string _path;
        private string _previewPath;
        private byte[] _imageData;
        /// <summary>
        /// MediaFileType comes from SelsaTor.Common.
        /// </summary>
        private MediaFileType _type;
        private int _id;
        private MediaStatus _mediaStatus;
        private bool _deleted;
        private long _expire;

        public bool CanDelete
        {
            set
            {
                _canDelete = value;
            }
        }

        public bool IsUploading
        {
            set
            {
                _isUploading = value;
            }
        }

        public int ImageID
        {
            get => _imageID;
            set
            {
                _imageID = value;
            }
        }

        public string Path
        {
            get => _path;
            set
            {
                _path = value;
            }
        }

        public string PreviewPath
        {
            get => _previewPath;
            set
            {
                _previewPath = value;
            }
        }

        public MediaFileType Type
        {
            set
            {
                _type = value;
            }
        }

        [PrimaryKey, AutoIncrement, Column("ID")]
        public int ID
        {
            get => _id;
            set
            {
                _id = value;
            }
        }

        [Column("mediaStatus")]
        public MediaStatus MediaStatus
        {
            get => _mediaStatus;
            set
            {
                _mediaStatus = value;
            }
        }

        [Column("deleted")]
        public bool Deleted
        {
            get => _deleted;
            set
            {
                _deleted = value;
            }
        }

        /// <summary>
        /// Unix time in milliseconds; the kept file goes once it is a day in the past.
        /// </summary>
        [Column("expire")]
        public long Expire
        {
            get => _expire;
            set
            {
                _expire = value;
            }
        }

        /// <summary>
        /// The image's contents, read when it was picked; sent as they are when it is uploaded.
        /// </summary>
        public byte[] ImageData
        {
            get => _imageData;
        }

        public MediaFile()
        {
        }

        /// <summary>
        /// The device's own copy of the photo: in the app's folder, named by its media_files ID.
        /// </summary>
        public string GetFullPath()
        {
            return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "media_files", _id + System.IO.Path.GetExtension(_path));
        }

        /// <summary>
        /// Copies the photo to fullPath, which it is read from from then on.
        /// </summary>
        public Task SaveAsync(string fullPath)
        {
            if (_path != fullPath)
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fullPath));
                File.Copy(_path, fullPath, true);
                _path = _previewPath = fullPath;
            }

            return Task.CompletedTask;
        }

        public MediaFile(int imageID, string path, byte[] imageData)
        {
            _imageID = imageID;
            _path = path;
            _previewPath = path;
            _imageData = imageData;
        }
    }
}
