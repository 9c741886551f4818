/*
 * Holds the other vehicle's description, whether its driver is the owner, and its passenger count
 * for a claim report.
 */
namespace SelsaTor.Models.LocalStorageModels
{
    /// <summary>
    /// IsOtherDriverOwner is an int rather than a bool.
    /// </summary>
    public class ReportClaimOtherVehicleDetails
    {
        string _otherVehicleDesc;
        int _isOtherDriverOwner;
        int _numberOfOtherPassengers;

        public string OtherVehicleDesc { get => _otherVehicleDesc; set => _otherVehicleDesc = value; }
        public int IsOtherDriverOwner { get => _isOtherDriverOwner; set => _isOtherDriverOwner = value; }
        /// <summary>
        /// The passenger count accepts any int, and nothing checks it against the owner flag.
        /// </summary>
        public int NumberOfOtherPassengers { get => _numberOfOtherPassengers; set => _numberOfOtherPassengers = value; }
    }
}
