/*
 * Settings for copying files between folders by mask, with an overwrite-prompt flag and
 * caller-supplied callbacks for yes/no questions and status messages.
 */
using System;

namespace FENROVAN.WinLABS.Common.Services
{
    public class FileCopyOptions
    {
        public string SourceFolder { get; set; }
        public string DestinationFolder { get; set; }
        public string FileMask { get; set; }
        public bool OverwritePrompt { get; set; }
        public Func<string,string,bool> AskYesNoQuestion { get; set; }
        public Action<string> UpdateStatus { get; set; }

    }
}
