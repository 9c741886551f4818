using System;
using System.Threading.Tasks;
using SelsaTor.Models;

namespace SelsaTor.Services.Interfaces
{
    /// <summary>
    /// The device's image picker: PickImageAsync lets the user pick images, and
    /// OnMediaPickedCompleted reports what was picked.
    /// </summary>
    public interface IMultiMediaPickerService
    {
        event EventHandler<MediaPickCompletedEventArgs> OnMediaPickedCompleted;

        Task PickImageAsync();
    }
}
