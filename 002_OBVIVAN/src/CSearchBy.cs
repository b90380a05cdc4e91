/*
 * Pairs a search mode from enSearchBy with a display name. ToString returns that name, so code
 * that formats the object as text shows the name.
 */
using System;

namespace OBVIVAN
{
    public class CSearchBy
    {
        public enum enSearchBy
        {
            StudentName,
            TransactionID,
            WebOrderID,
            DateRange,
            PendingOrders
        }

        enSearchBy searchBy;
        String searchByName;

        public String SearchByName
        {
            get
            {
                return searchByName;
            }
            set
            {
                searchByName = value;
            }
        }

        public enSearchBy SearchBy
        {
            get
            {
                return searchBy;
            }
            set
            {
                searchBy = value;
            }
        }

        /// <summary>
        /// Returns the display name, which is null if the name was set to null.
        /// </summary>
        public override string ToString()
        {
            return searchByName;
        }

        public CSearchBy(enSearchBy inSearchBy, String inSearchByName)
        {
            this.searchBy = inSearchBy;
            this.SearchByName = inSearchByName;
        }
    }
}
