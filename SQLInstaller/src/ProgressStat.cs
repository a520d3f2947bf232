/*
 * Event data carrying an operation's text and its step number.
 */
using System;

namespace SQLInstaller
{
    public class ProgressStat : EventArgs
    {
        public string Operation { get; set; }
        public int Step { get; set; }
    } ;
}
