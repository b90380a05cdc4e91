/*
 * Holds one system user type as a value of the nested enSystemUserType enumeration paired with a
 * free-text description, and renders as that description when converted to text.
 */
namespace OBVIVAN {
    /// <summary>
    /// Domain class to hold UserType.
    /// </summary>
    public class CUserType
    {
        /// <summary>
        /// Not set by the constructor, so it holds the enum default of 0, which matches none of the
        /// named members until UserTypeID is assigned.
        /// </summary>
        private enSystemUserType m_iSystemUserTypeID;
        private string m_sSystemUserTypeDesc;

        public enum enSystemUserType {
            Administrator = 1,
            Cashier = 2,
            Superuser = 3,
            Kiosk = 4
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CUserType()
        {
            // Starts the description as a non-null string so ToString has a value to return before
            // UserTypeDesc is set.
            this.m_sSystemUserTypeDesc = "";
        }

        /// <summary>
        /// UserType ID.
        /// </summary>
        public enSystemUserType UserTypeID
        {
            get
            {
                return this.m_iSystemUserTypeID;
            }
            set
            {
                if (this.m_iSystemUserTypeID != value)
                {
                    this.m_iSystemUserTypeID = value;
                }
            }
        }

        /// <summary>
        /// UserType description.
        /// </summary>
        public string UserTypeDesc
        {
            get
            {
                return this.m_sSystemUserTypeDesc;
            }

            set
            {
                this.m_sSystemUserTypeDesc = value;
            }
        }

        /// <summary>
        /// Returning the description means a list or combo box holding this object shows the
        /// description text rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return this.m_sSystemUserTypeDesc;
        }
    }
}
