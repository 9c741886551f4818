/*
 * Two fields; PolicyNumber is 0 and the default, VehicleDescription is 1.
 */
namespace SelsaTor.Common
{
    public enum SelsaTorInsuredContactField
    {
        PolicyNumber,
        VehicleDescription
    }
}
