/*
 * Waits for the process whose ID is the first argument to exit, then either copies files from the
 * update subfolder over the working directory or, when asked to restart, skips that. It then
 * launches ZusiDisplay.exe from the working directory. The remaining arguments are forwarded, and
 * an update run appends a success or failure flag. Main does the waiting and relaunch, and
 * DoUpdate reports copy failures back through its ref flag.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.IO;

namespace Updater
{
    class Program
    {
        static void Main(string[] args)
        {
            String givenPID = null;

            if (args.Length > 0) {
                givenPID = args[0];
            }

            Console.WriteLine("--- ZusiDisplay Updater ---\n");

            Console.Write("Warte bis ZusiDisplay beendet wurde (PID " + givenPID + ")...");
            Boolean display_running = true;
            // The process list is re-read on each pass until no process has the given ID. Without
            // a PID, the first listed process triggers the error and ends the program.
            while (display_running) {
                display_running = false;
                Process[] processlist = Process.GetProcesses();
                foreach (Process process in processlist) {
                    if (givenPID != null) {
                        if (Convert.ToString(process.Id) == args[0]) {
                            display_running = true;
                        }
                    }
                    else {
                        Console.WriteLine("Fehler, es wurde keine PID übergeben!");
                        Console.Read();
                        return;
                    }
                }

            }
            Thread.Sleep(2000);
            Console.WriteLine("ok\n");

            Boolean error = false;
            Boolean restart = false;

            // The else branch also runs when only the PID is given. It drops the PID, so "restart"
            // (if present) becomes args[0] and is skipped by the forwarding loop below.
            if (args.Length > 1 && (args[1] != "restart")) {
                DoUpdate(ref error);

            }
            else {
                restart = true;
                String[] cutted_args = new String[args.Length - 1];
                for (int i = 1; i < args.Length; i++) {
                    cutted_args[i - 1] = args[i];
                }
                args = cutted_args;
            }

            Console.Write("\nStarte ZusiDisplay...");
            //Parse command line parameters
            String arguments = "";
             
            // Example: update call "1234 -a" forwards "-a" plus " -updateSuccessfull". Restart
            // call "1234 restart -x" forwards only "-x".
            for (int i = 1; i < args.Length; i++) {
                arguments = arguments + args[i] + " ";
            }
            // A restart performed no update, so no result flag is added.
            if (!restart) {
                if (error) {
                    arguments += " -updateFailed";
                } else {
                    arguments += " -updateSuccessfull";
                }
            }        

            Console.Write("\n(ARGS=" + arguments.Trim() + ")");
            System.Diagnostics.Process.Start(Path.Combine(Path.GetFullPath("."), "ZusiDisplay.exe"), arguments.Trim());
            Console.WriteLine("ok\n");

        }
        /// <summary>
        /// Sets error when any copy fails but keeps copying the other files. It clears the update
        /// folder only if every copy succeeded.
        /// </summary>
        static void DoUpdate (ref Boolean error) {
            String filename;
            foreach (String file in Directory.GetFiles(".\\update"))
            {
                filename = Path.GetFileName(file);
                // Compared case-insensitively, so updater.exe in any casing is never copied. It is
                // still deleted with the rest on success.
                if (filename.ToLower() == "updater.exe"){
                    continue;
                }
                Console.Write("Akutalisiere Datei: '" + filename + "'...");
                try
                {
                    File.Copy(file, ".\\" + Path.GetFileName(file), true);
                    Console.WriteLine("ok");
                }
                catch (Exception)
                {
                    Console.WriteLine("fehlgeschlagen");
                    error = true;
                }
               
            }
            // On failure the update files are kept and the user must press a key.
            if (error) {
                Console.Write("\nEinige Dateien konnte nicht aktualisiert werden. Bitte Taste drücken zum Fortsetzen!");
                Console.Read();
            } else {
                Console.Write("\nLösche Updatedateien...");
                try {
                    String[] path = Directory.GetFiles("update", "*", SearchOption.TopDirectoryOnly);
                    foreach (String file in path) {
                        File.Delete(file);
                    }
                    Console.Write("ok");
                    

                } catch (Exception e) {
                    Console.Write("fehlgeschlagen (" + e.Message + " " + e.StackTrace + ") Bitte Taste drücken!");
                    Console.Read();
                }
            }
        }
    }
}
