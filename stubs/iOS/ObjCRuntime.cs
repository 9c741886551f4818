// Stand-in for Xamarin.iOS' ObjCRuntime namespace (the iPhone cannot run here).
namespace ObjCRuntime
{
    public class Selector
    {
        public Selector(string name) { Name = name; }
        public string Name { get; }
    }
}
