/*
 * Holds the zip file name with callbacks that return a password, show a two-part message, and
 * answer a yes/no question.
 */
using System;

namespace FENROVAN.WinLABS.Business
{
    public class RestoreValidationOptions
    {
        public Func<string, string, string, string> GetPassword { get; set; }

        public Action<string, string> DisplayMessage { get; set; }

        public Func<string, string, bool> AskYesNoQuestion { get; set; }

        public string ZipFileName { get; set; }
    }
}
