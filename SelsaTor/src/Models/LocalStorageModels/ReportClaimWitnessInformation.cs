/*
 * Stores whether there are witnesses and how many, as unchecked ints that default to zero.
 */
namespace SelsaTor.Models.LocalStorageModels
{
    public class ReportClaimWitnessInformation
    {
        int _hasWitness;
        int _numberOfWitnesses;

        public int HasWitness { get => _hasWitness; set => _hasWitness = value; }
        public int NumberOfWitnesses { get => _numberOfWitnesses; set => _numberOfWitnesses = value; }
    }
}
