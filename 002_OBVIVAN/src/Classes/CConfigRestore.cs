/*
 * Restores the local configuration file by copying it from a folder the user picks, with Yes/No
 * prompts to retry until the copy succeeds or the user gives up. Restore drives the whole flow,
 * and each private helper shows one dialog and returns whether the user chose to go on. With first
 * set, the user must confirm before anything else happens and no restart follows. Otherwise a
 * successful copy restarts the application.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace OBVIVAN.Classes
{
    public class CConfigRestore
    {
        /// <summary>
        /// Ask for user folder to restore config from
        /// </summary>
        /// <param name="first">We are asking after local config file creation, previous one was not found</param>
        /// <returns>User request succesfull or canceled</returns>
        public static bool Restore(bool first)
        {
            // Only the first-run path asks for confirmation; answering No returns false before the
            // folder dialog is ever shown.
            if (first && !RequestConfirmation())
                return false;

            // Each pass asks for a folder again. The loop ends only by the break after a
            // successful copy, or by returning false when the user cancels or declines to
            // continue.
            while (true)
            {
                var folder = RequestFolder();
                if (folder == null)
                    return false;

                try
                {
                    // The relative config path is appended to the chosen folder, and only that
                    // exact location is checked for the file.
                    string newConfig = Path.Combine(folder, CPOSConfig.ApplicationConfigPathRelative);
                    if (File.Exists(newConfig))
                    {
                        // Overwrite is on, so any existing local config file is replaced.
                        File.Copy(newConfig, CPOSConfig.ApplicationConfigPath, true);
                        break;
                    }
                    else if (!RequestNewFolderSelection())
                        return false;
                }
                catch (Exception e)
                {
                    // A failed copy is logged. Agreeing to retry goes back to the folder dialog
                    // rather than repeating the same copy.
                    CLogger.AddErrorLog(e);
                    if (!RequestCopyRetry())
                        return false;
                }
            }

            string message = "File was copied successfully";
            if (!first)
                message += ". Application will restart to apply new configuration";

            CPOSConfig.MessageBox(message, DynaWindowButtons.Ok, DynaWindowIcon.Information);

            if (!first)
            {
                // Environment.Exit ends this process right after the restart is queued, so Restore
                // never returns on this path.
                Application.Restart();
                Environment.Exit(0);
            }

            return true;
        }

        private static bool RequestConfirmation()
        {
            return CPOSConfig.MessageBox(
                $"No configuration file could be found.\r" +
                $"Would you like to copy it from a previous installation?",
                DynaWindowButtons.YesNo, DynaWindowIcon.Question) == DynaWindowButton.Yes;
        }

        private static bool RequestCopyRetry()
        {
            return CPOSConfig.MessageBox(
                $"Failed to copy the file. It might be in use by the previous installation.\r" +
                $"Would you like try again?",
                DynaWindowButtons.YesNo, DynaWindowIcon.Question) == DynaWindowButton.Yes;
        }

        /// <returns>null if user request canceled</returns>
        private static string RequestFolder()
        {
            using (FolderBrowserDialog verifyFolderSelect = new FolderBrowserDialog())
            {
                return verifyFolderSelect.ShowDialog() != DialogResult.OK ? null : verifyFolderSelect.SelectedPath;
            }
        }
        
        private static bool RequestNewFolderSelection()
        {
            return CPOSConfig.MessageBox(
                $"The selected folder doesn't seem to be a POS installation or the configuration file is missing.\r" +
                $"Would you like to select another folder?",
                DynaWindowButtons.YesNo, DynaWindowIcon.Question) == DynaWindowButton.Yes;
        }
    }
}
