/*
 * Two media kinds; Image is 0 and the default, Video is 1.
 */
namespace SelsaTor.Common
{
    public enum MediaFileType
    {
        Image,
        Video
    }
}
