/*
 * Declares a public class with no fields, properties or methods.
 */
using System.Net.Http;

namespace SelsaTor.Services.Helper
{
    public class FileHelper
    {
    }
}
