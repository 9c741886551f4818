namespace SelsaTor.Models.LocalStorageModels
{
    /// <summary>
    /// HasWitness is an int flag; the witness count is stored separately.
    /// </summary>
    public class ReportClaimWitnessInformation
    {
        int _hasWitness;
        int _numberOfWitnesses;

        public int HasWitness { set => _hasWitness = value; }
        public int NumberOfWitnesses { set => _numberOfWitnesses = value; }
    }
}
