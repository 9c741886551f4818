/*
 * Stores whether anyone was injured and how many, as two unchecked ints.
 */
namespace SelsaTor.Models.LocalStorageModels
{
    public class ReportClaimInjuredPartyInformation
    {
        /// <summary>
        /// This is an int flag rather than a bool, so any integer can be stored.
        /// </summary>
        int _hasInjuredParties;
        int _numberOfInjuredParties;

        public int HasInjuredParties { get => _hasInjuredParties; set => _hasInjuredParties = value; }
        public int NumberOfInjuredParties { get => _numberOfInjuredParties; set => _numberOfInjuredParties = value; }
    }
}
