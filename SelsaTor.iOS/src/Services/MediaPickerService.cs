/*
 * Lets the user pick one photo from the device library through the media plugin, then reports the
 * result through OnMediaPickedCompleted, whether the user picks, cancels or an error occurs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.Media;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services.Interfaces;

namespace SelsaTor.iOS.Services
{
    /// <summary>
    /// iOS image picker: picks a photo from the device's library and reports it through
    /// OnMediaPickedCompleted.
    /// </summary>
    public class MediaPickerService : IMultiMediaPickerService
    {
        public event EventHandler<MediaPickCompletedEventArgs> OnMediaPickedCompleted;

        public async Task PickImageAsync()
        {
            // Built before the try, so a failure still reports an empty list.
            var result = new MediaPickCompletedEventArgs { PickedFiles = new List<MediaFile>() };
            try
            {
                await CrossMedia.Current.Initialize();
                var picked = await CrossMedia.Current.PickPhotoAsync();
                // A null pick means the user cancelled, so the list stays empty and HasPickedImage
                // is false.
                if (picked != null)
                    result.PickedFiles.Add(new MediaFile { Path = picked.Path, PreviewPath = picked.Path, Type = MediaFileType.Image });
                result.HasPickedImage = picked != null;
            }
            catch (Exception ex)
            {
                // HasPickedImage is left unset here, and only the message tells of the failure.
                result.ErrorMessage = ex.Message;
            }
            OnMediaPickedCompleted?.Invoke(this, result);
        }
    }
}
