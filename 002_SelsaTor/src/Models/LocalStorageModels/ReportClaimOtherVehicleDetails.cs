namespace SelsaTor.Models.LocalStorageModels
{
    /// <summary>
    /// IsOtherDriverOwner is an int rather than a bool; values are write-only with no getters.
    /// </summary>
    public class ReportClaimOtherVehicleDetails
    {
        string _otherVehicleDesc;
        int _isOtherDriverOwner;
        int _numberOfOtherPassengers;

        public string OtherVehicleDesc { set => _otherVehicleDesc = value; }
        public int IsOtherDriverOwner { set => _isOtherDriverOwner = value; }
        public int NumberOfOtherPassengers { set => _numberOfOtherPassengers = value; }
    }
}
