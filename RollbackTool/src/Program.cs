using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace RollbackTool
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                Console.WriteLine("Starting rollback. This process may take a few moments to complete");   
                if (args != null && args.Length > 0)
                {
                    // Both paths are lowered because CopyFolders builds target paths with a
                    // case-sensitive Replace on the path strings Directory returns. Only on
                    // Windows: elsewhere (Mono) file names keep their case and a lowered path is
                    // another folder.
                    var ignoreCase = Environment.OSVersion.Platform != PlatformID.Unix;
                    var currentInstallFolder = ignoreCase ? args[0].ToLower() : args[0];
                    // Only args[0] is checked by the length test; a single argument makes this
                    // throw, and the outer catch just prints the message.
                    var previousPath = ignoreCase ? args[1].ToLower() : args[1];

                    Console.WriteLine(currentInstallFolder);
                    Console.WriteLine(previousPath);

                    var failedInstall = Rollback(currentInstallFolder, previousPath);

                    //launch the app
                    var executableFullPath = Path.Combine(currentInstallFolder, "FENROVAN.WinLABS.exe");
                    var info = new ProcessStartInfo(executableFullPath);
                    // A false result still starts the application without the flag, whether the
                    // deletion timed out or the copy threw.
                    if (failedInstall)
                    {
                       info.Arguments =  "FailedInstall";
                    }
                    Process.Start(info);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: {0}", ex.Message);
            }
        }

        public static bool Rollback(string applicationDirectory, string previousVersionFolder)
        {
                try
                {
                    //delete the installation, waiting for files to no longer be in use
                    var removedFolders = DeleteFoldersAndFiles(applicationDirectory);

                    if (removedFolders)
                    {
                        //copy everything in the previous version back to the installation for rollback
                        var success =  CopyFolders(previousVersionFolder, applicationDirectory);

                        return success;
                    }
                    else
                    {
                        Console.WriteLine("The installation was not able to remove the WinLABS program files, please make sure that none are in use");
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error rolling back installation. Please call WinLABS support.");
                    Console.WriteLine("Error: {0}", ex.Message);
                    // This blocks until a key is pressed, so the relaunch in Main waits on the
                    // user.
                    Console.ReadLine();    
                }
                return false;
        }

        private static bool DeleteFoldersAndFiles(string applicationDirectory)
        {
            int waitTime = 60000;
            int increment = 1000;

            while (waitTime > 0)
            {
                try
                {
                    // Subtracting before the sleep gives at most 60 passes of 1000 ms each,
                    // roughly a minute in total; the printed value counts down from 59000.
                    waitTime -= increment;
                    Thread.Sleep(increment);
                    Console.WriteLine(waitTime);

                    var directories = Directory.EnumerateDirectories(applicationDirectory);

                    foreach(var directory in directories)
                    {
                        Directory.Delete(directory, true);
                    }

                    var files = Directory.EnumerateFiles(applicationDirectory);
                    foreach (var file in files)
                    {
                        // The tool runs from this folder, so its own exe stays in place; deleting
                        // it while it runs would throw on every pass and use up the whole wait.
                        if (!file.ToLower().Contains("rollbacktool.exe"))
                        {
                            File.Delete(file);    
                        }
                    }
                    //no exceptions?! great! we are done here and all directories are gone
                    return true;
                }
                catch { }
            }
            //we ran out of time and could not delete the folders
            return false;
        }


        private static bool CopyFolders(string currentDirectory, string destinationFolder)
        {
            //Now Create all of the directories
            foreach (string dirPath in Directory.GetDirectories(currentDirectory, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dirPath.Replace(currentDirectory, destinationFolder));


            //Copy all the files & Replaces any files with the same name
            foreach (string newPath in Directory.GetFiles(currentDirectory, "*.*", SearchOption.AllDirectories))
                //don't copy rollback tool, because we'll lose it.
                if (!newPath.ToLower().Contains("rollbacktool.exe")) {
                    File.Copy(newPath, newPath.Replace(currentDirectory, destinationFolder), true);
                }


            return true;
        }
    }
}
