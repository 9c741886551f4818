/*
 * String key constants, each value identical to its constant's name.
 */
namespace SelsaTor.Services.Responses
{
    public class MessageKeys
    {
        public const string SecurityQuestionSelected = "SecurityQuestionSelected";
        public const string ImageUplaoded = "ImageUplaoded";
    }
}
