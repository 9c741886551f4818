/*
 * Holds one private components string; the constructor takes a parameter with the same name.
 */
namespace SelsaTor.Services.Helper.GooglePlaces
{
    public class Components
    {
        private string components;

        public Components(string components)
        {

        }
    }
}
