/*
 * LoadConverters has an empty body, so calling it performs no work.
 */
using System.Runtime.CompilerServices;
using SelsaTor.Converters;
using Xamarin.Forms;

namespace SelsaTor.Common
{
    public static class ConverterLoader
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadConverters()
        {
        }
    }
}
