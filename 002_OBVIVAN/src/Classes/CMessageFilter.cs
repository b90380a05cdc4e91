/*
 * Tracks user activity: as an IMessageFilter it sees messages before the controls do, stamps
 * CPOSConfig.LastActivityDt for certain message numbers, and never blocks a message.
 */
using System.Security.Permissions;
using System;
using System.Windows.Forms;

namespace OBVIVAN.Classes
{
    [
    SecurityPermission(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.UnmanagedCode)
    ]

    public class CMessageFilter : IMessageFilter
    {
        public bool PreFilterMessage(ref Message m)
        {
            // Matches raw message numbers; any other message leaves the timestamp unchanged.
            if (m.Msg == 513 | m.Msg == 514 | m.Msg == 515 | m.Msg == 256 | m.Msg == 256 | m.Msg == 257)
            { CPOSConfig.LastActivityDt = System.DateTime.Now; }
            return false; // Allow the messages to go to the control.
        }
    }
}
