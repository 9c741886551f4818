namespace SelsaTor.Models.LocalStorageModels
{
    /// <summary>
    /// Both counts are ints; the properties are write-only, with no getter to read them back.
    /// </summary>
    public class ReportClaimAdditionalPartyInformation
    {
        int _hasAdditionalParties;
        int _numberOfAdditionalParties;

        public int HasAdditionalParties { set => _hasAdditionalParties = value; }
        public int NumberOfAdditionalParties { set => _numberOfAdditionalParties = value; }
    }
}
