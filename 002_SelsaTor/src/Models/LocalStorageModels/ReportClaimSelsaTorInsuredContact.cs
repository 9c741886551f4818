namespace SelsaTor.Models.LocalStorageModels
{
    /// <summary>
    /// Unlike the other party models, the insured-driver flag is a bool; the passenger count is an
    /// int with no range check.
    /// </summary>
    public class ReportClaimSelsaTorInsuredContact 
    {
        bool _isSelsaTorInsuredDriver;
        int _numberOfSelsaTorPassengers;
        string _policyNumber;
        string _selsaTorVehicleDesc;
        string _selsaTorVehicleTitle;

        public bool IsSelsaTorInsuredDriver { set => _isSelsaTorInsuredDriver = value; }
        public int NumberOfSelsaTorPassengers { set => _numberOfSelsaTorPassengers = value; }
        public string PolicyNumber { set => _policyNumber = value; }
        public string SelsaTorVehicleDesc { set => _selsaTorVehicleDesc = value; }
        public string SelsaTorVehicleTitle { set => _selsaTorVehicleTitle = value; }
    }
}
