/*
 * Three ordered password-change steps; VerifyEmail, value 0, is the default.
 */
namespace SelsaTor.Common
{
    public enum ChangePasswordStep
    {
        VerifyEmail,
        VerifyCode,
        ChangePassword
    }
}
