/*
 * Event data for a finished media pick: the MediaFile objects picked, a flag saying whether an
 * image was picked, and an error message, each set independently by whoever raises the event.
 */
using System;
using System.Collections.Generic;
using SelsaTor.Common;

namespace SelsaTor.Models
{
    public class MediaPickCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// Null until set; nothing here ties HasPickedImage to the list's count.
        /// </summary>
        private IList<MediaFile> _pickedFiles;
        private bool _hasPickedImage;
        private string _errorMessage;

        public IList<MediaFile> PickedFiles
        {
            get => _pickedFiles;
            set
            {
                _pickedFiles = value;
            }
        }

        public bool HasPickedImage
        {
            get => _hasPickedImage;
            set
            {
                _hasPickedImage = value;
            }
        }

        public string ErrorMessage
        {
            get => _errorMessage;
            set
            {
                _errorMessage = value;
            }
        }

        public MediaPickCompletedEventArgs()
        {
        }
    }
}
