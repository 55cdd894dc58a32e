using System;
using System.Diagnostics;
using Microsoft.VisualBasic;
using SelectVelratia.Domain.Services;

namespace ObveZo.Domain.Helpers
{
    /// <summary>
    /// Sends a file to the printer through the shell "print" verb of whatever program is registered
    /// for its file type (on Windows), or through lp (elsewhere).
    /// </summary>
    public static class PrintHelper
    {
        public static void SendToPrinter(string fileName)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo();
                info.Verb = "print";
                info.FileName = fileName;
                info.CreateNoWindow = true;
                info.WindowStyle = ProcessWindowStyle.Hidden;
                // Off Windows there is no shell "print" verb: Mono ignores verbs, and its shell
                // execute fails on a document. The file goes to the host's print command, lp.
                bool unix = Environment.OSVersion.Platform == PlatformID.Unix;
                if (unix)
                    info = new ProcessStartInfo("lp", "\"" + fileName + "\"") { UseShellExecute = false, CreateNoWindow = true };
                Process p = new Process();
                p.StartInfo = info;
                p.Start();

                // Blocks until the started program is idle, and throws if that program has no
                // message loop (lp has none, and is done once the file is queued).
                if (!unix)
                    p.WaitForInputIdle();
            }
            catch (Exception ex)
            {
                // Failures are shown to the user, never rethrown, so callers cannot tell whether
                // printing started.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, TranslationService.GetPhrase("obvezo"));
            }

        }
    }
}
