using System;
using SelsaTor.Common;

namespace SelsaTor.Models
{
    /// <summary>
    /// Describes one picked or uploaded photo attachment.
    /// </summary>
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

        public MediaFile(int imageID, string path, byte[] imageData)
        {
            _imageID = imageID;
            _path = path;
            _previewPath = path;
            _imageData = imageData;
        }
    }
}
