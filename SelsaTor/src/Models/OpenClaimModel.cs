/*
 * Wraps a list of OpenClaimTable rows under Table; the list is null until something assigns it.
 */
using System.Collections.Generic;

namespace SelsaTor.Models
{
    public class OpenClaimModel
    {
        private IList<OpenClaimTable> _table;

        public IList<OpenClaimTable> Table
        {
            get => _table;
            set
            {
                _table = value;
            }
        }

        public OpenClaimModel()
        {
        }
    }
}
