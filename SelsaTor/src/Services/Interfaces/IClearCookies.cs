using System.Runtime.CompilerServices;

namespace SelsaTor.Services.Interfaces
{
    /// <summary>
    /// Interface that has to be implemented by Android and iOS part to clear cookies
    /// </summary>
    public interface IClearCookies
    {
        /// <summary>
        /// Takes no input and returns nothing, so callers cannot learn whether clearing succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Clear();
    }
}
