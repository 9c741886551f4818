/*
 * Model with an integer flag about additional parties and a list of contacts, each behind a
 * property whose accessors are marked NoInlining; setting either property does not raise
 * PropertyChanged.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SelsaTor.Models
{
    public class AdditionalPartyInformation : BaseModel
    {
        public int HasAdditionalParties
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _hasAdditionalParties;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _hasAdditionalParties = value;
        }
        private int _hasAdditionalParties;

        public List<ContactInfo> Contacts
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _contacts;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _contacts = value;
        }
        /// <summary>
        /// Null until a list is assigned; nothing here creates one.
        /// </summary>
        private List<ContactInfo> _contacts;
    }
}
