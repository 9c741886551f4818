/*
 * Declares a public class with no members in the mock helpers namespace.
 */
namespace SelsaTor.Services.MockServices.Helpers
{
    public class ResponseConverter
    {
    }
}
