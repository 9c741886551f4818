/*
 * Records whether the claim has injured parties, as an int, and a list of their contacts. Each
 * setter calls OnPropertyChanged only on a change.
 */
using System.Collections.Generic;
using SelsaTor.Services;

namespace SelsaTor.Models
{
    public class InjuredPartyInformation : BaseModel
    {
        private int _hasInjuredParties;
        public int HasInjuredParties
        {
            get { return _hasInjuredParties; }
            set
            {
                if (_hasInjuredParties != value)
                {
                    _hasInjuredParties = value;
                    OnPropertyChanged(nameof(HasInjuredParties));
                }
            }
        }


        /// <summary>
        /// Adding or removing contacts in the existing list does not run this setter; only
        /// assigning a different list can notify.
        /// </summary>
        private List<ContactInfo> _contacts;
        public List<ContactInfo> Contacts
        {
            get { return _contacts; }
            set
            {
                if (_contacts != value)
                {
                    _contacts = value;
                    OnPropertyChanged(nameof(Contacts));
                }
            }
        }


    }
}
