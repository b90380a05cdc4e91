/*
 * A login user for a school, with a user type ID and navigation property, a name, a password
 * string and an IsDeleted flag.
 */
using System;

namespace OBVIVAN.Models
{
    public class SystemUser
    {
        public int SystemUserID { get; set; }
        public int SystemUserTypeID { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public int SchoolID { get; set; }
        public bool IsDeleted { get; set; }
        public string ULU { get; set; }
        public DateTime DLU { get; set; }

        public virtual SystemUserType SystemUserType { get; set; }
    }
}
