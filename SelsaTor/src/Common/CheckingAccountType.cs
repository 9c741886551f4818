/*
 * Account kinds; None is 0, so an unset value reads None.
 */
namespace SelsaTor.Common
{
    public enum CheckingAccountType
    {
        None,
        Savings,
        Checking
    }
}
