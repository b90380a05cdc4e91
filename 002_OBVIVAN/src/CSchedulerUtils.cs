using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace OBVIVAN
{
    /// <summary>
    /// Runs scheduled-task work as the configured admin account.
    /// </summary>
    public static class CSchedulerUtils
    {
        const int Logon32LogonInteractive = 2;
        const int Logon32ProviderDefault = 0;
        const int SecurityImpersonation = 2;

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        [DllImport("advapi32.dll", SetLastError = true)]
        static extern bool DuplicateToken(IntPtr hToken, int impersonationLevel, ref IntPtr hNewToken);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// Returns the impersonation context, or null when the logon fails. Where there is no
        /// Windows logon (Mono on Linux) the current account is the admin account.
        /// </summary>
        public static WindowsImpersonationContext ImpersonateUser(string user, string domain, string password)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return WindowsIdentity.GetCurrent().Impersonate();
            }

            IntPtr token = IntPtr.Zero;
            IntPtr duplicate = IntPtr.Zero;
            try
            {
                if (!LogonUser(user, domain, password, Logon32LogonInteractive, Logon32ProviderDefault, ref token)) return null;
                if (!DuplicateToken(token, SecurityImpersonation, ref duplicate)) return null;
                return new WindowsIdentity(duplicate).Impersonate();
            }
            finally
            {
                if (token != IntPtr.Zero) CloseHandle(token);
                if (duplicate != IntPtr.Zero) CloseHandle(duplicate);
            }
        }
    }
}
