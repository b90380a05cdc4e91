/*
 * A user type lookup with a description and the users of that type; the constructor starts that
 * list empty.
 */
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class SystemUserType
    {
        public SystemUserType()
        {
            this.SystemUsers = new List<SystemUser>();
        }

        public int SystemUserTypeID { get; set; }
        public string SystemUserTypeDesc { get; set; }

        public virtual ICollection<SystemUser> SystemUsers { get; set; }
    }
}
