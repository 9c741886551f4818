/*
 * Holds whether a claim has additional parties and how many, as two plain ints.
 */
namespace SelsaTor.Models.LocalStorageModels
{
    /// <summary>
    /// Both counts are ints.
    /// </summary>
    public class ReportClaimAdditionalPartyInformation
    {
        int _hasAdditionalParties;
        int _numberOfAdditionalParties;

        /// <summary>
        /// Nothing ties the flag to the count or keeps either value non-negative.
        /// </summary>
        public int HasAdditionalParties { get => _hasAdditionalParties; set => _hasAdditionalParties = value; }
        public int NumberOfAdditionalParties { get => _numberOfAdditionalParties; set => _numberOfAdditionalParties = value; }
    }
}
