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
            set
            {
                _imageID = value;
            }
        }

        public string Path
        {
            set
            {
                _path = value;
            }
        }

        public string PreviewPath
        {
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

        public MediaFile()
        {
        }
    }
}
