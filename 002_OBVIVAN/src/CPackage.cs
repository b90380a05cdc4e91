using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;

namespace OBVIVAN
{
    /// <summary>
    /// Package identity of an MSIX install. Outside a package (and on systems without package
    /// support) IsPackage is false, DisplayName is empty and the update check does nothing.
    /// </summary>
    public static class CPackage
    {
        const int AppModelErrorNoPackage = 15700;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        static extern int GetCurrentPackageFullName(ref int packageFullNameLength, StringBuilder packageFullName);

        static string PackageFullName()
        {
            try
            {
                int length = 0;
                if (GetCurrentPackageFullName(ref length, null) == AppModelErrorNoPackage) return string.Empty;
                var name = new StringBuilder(length);
                return GetCurrentPackageFullName(ref length, name) == 0 ? name.ToString() : string.Empty;
            }
            catch (Exception)
            {
                // No kernel32 (Mono on Linux) or no package API (before Windows 8).
                return string.Empty;
            }
        }

        public static bool IsPackage()
        {
            return PackageFullName().Length > 0;
        }

        /// <summary>
        /// The package name, the part of the full name before its version.
        /// </summary>
        public static string DisplayName
        {
            get { return PackageFullName().Split('_')[0]; }
        }

        /// <summary>
        /// A packaged install is updated by the App Installer; an unpackaged one has nothing to check.
        /// </summary>
        public static Task CheckUpdateAvailability()
        {
            if (IsPackage())
            {
                CLogger.AddLog("Package " + DisplayName + ": updates are applied by the App Installer.");
            }
            return Task.FromResult(0);
        }
    }
}
