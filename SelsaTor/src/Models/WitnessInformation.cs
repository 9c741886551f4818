/*
 * Pairs an int witness flag with the witnesses' contacts; the list is null until assigned.
 */
using System.Collections.Generic;

namespace SelsaTor.Models
{
    public class WitnessInformation : BaseModel
    {
        int _hasWitness;
        List<ContactInfo> _contacts;

        public int HasWitness { get => _hasWitness; set => _hasWitness = value; }
        public List<ContactInfo> Contacts { get => _contacts; set => _contacts = value; }

    }
}
