/*
 * Ten contact categories; Reporter is 0 and the default, Witness comes last.
 */
namespace SelsaTor.Common
{
    public enum ContactCategory
    {
        Reporter,
        SelsaTorDriver,
        SelsaTorOwner,
        SelsaTorPassenger,
        OtherDriver,
        OtherOwner,
        OtherPassenger,
        AdditionalParty,
        InjuredParty,
        Witness,
    }
}
