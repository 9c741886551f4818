/*
 * Records whether the insured was the driver, the passenger count, and the policy and vehicle
 * details. Unset fields stay at false, 0 or null.
 */
namespace SelsaTor.Models.LocalStorageModels
{
    public class ReportClaimSelsaTorInsuredContact 
    {
        bool _isSelsaTorInsuredDriver;
        /// <summary>
        /// Nothing here checks the range, so a negative count can be stored.
        /// </summary>
        int _numberOfSelsaTorPassengers;
        string _policyNumber;
        string _selsaTorVehicleDesc;
        string _selsaTorVehicleTitle;

        public bool IsSelsaTorInsuredDriver { get => _isSelsaTorInsuredDriver; set => _isSelsaTorInsuredDriver = value; }
        public int NumberOfSelsaTorPassengers { get => _numberOfSelsaTorPassengers; set => _numberOfSelsaTorPassengers = value; }
        public string PolicyNumber { get => _policyNumber; set => _policyNumber = value; }
        public string SelsaTorVehicleDesc { get => _selsaTorVehicleDesc; set => _selsaTorVehicleDesc = value; }
        public string SelsaTorVehicleTitle { get => _selsaTorVehicleTitle; set => _selsaTorVehicleTitle = value; }
    }
}
