using System.Runtime.CompilerServices;
using UIKit;

namespace SelsaTor.iOS
{
    /// <summary>
    /// Entry type for the iOS app; Main takes the launch arguments.
    /// </summary>
    public class Application
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Main(string[] args)
        {
            // The application delegate registered as "AppDelegate" runs the app.
            UIApplication.Main(args, null, "AppDelegate");
        }
    }
}
