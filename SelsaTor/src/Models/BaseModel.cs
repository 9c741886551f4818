/*
 * Base for bindable models: derived classes call OnPropertyChanged, which raises PropertyChanged
 * with the calling member's name when any handler is subscribed.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SelsaTor.Models
{
    public class BaseModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
