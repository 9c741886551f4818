/*
 * iPhone5 is the default 0; Unknown, the last, is 6.
 */
namespace SelsaTor.Common
{
    public enum DeviceModel
    {
        iPhone5,
        iPhone8,
        iPhone8Plus,
        iPhoneXR,
        iPhoneX,
        iPhoneXSMax,
        Unknown
    }
}
