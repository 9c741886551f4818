/*
 * Base for view models: OnPropertyChanged takes the caller's member name, so a property setter can
 * call it with no argument.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SelsaTor.ViewModels
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // If there are no subscribers, nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
