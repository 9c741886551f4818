/*
 * Declares one parameterless call that hides the device's on-screen keyboard.
 */
namespace SelsaTor.Services.Interfaces
{
    public interface IKeyboardHelper
    {
        void HideKeyboard();
    }
}
