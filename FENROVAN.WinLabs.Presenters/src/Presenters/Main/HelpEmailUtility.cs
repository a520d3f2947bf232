/*
 * Builds the subject and body text of a help request message from the local association's details.
 * Both methods return a StringBuilder so the caller can keep appending, and the body ends with an
 * open From line.
 */
using System.Text;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Presenters.Main
{
    public static class HelpEmailUtility
    {
        public static StringBuilder CreateHelpEmailSubject(string associationName, LocalAssociation localAssociation)
        {
            var subject = new StringBuilder();
            subject.Append("WinLABS help request from ");
            subject.AppendFormat("{0} - FENROVAN Association Number {1} ({2})", associationName,
                localAssociation.FENROVANAssociationNo, localAssociation.NationalIDPrefix);
            return subject;
        }

        public static StringBuilder CreateHelpEmailBody(LocalAssociation localAssociation, bool testMode, string latestText)
        {
            // Line breaks are written as the percent-encoded CR LF sequence, and each AppendLine
            // also adds the environment's own newline after it.
            string newline = "%0D%0A";
            string associationName = localAssociation.AssociationName;
            // The test-data marker goes only into the body; the subject uses the name passed to
            // CreateHelpEmailSubject unchanged.
            if (testMode)
                associationName += " (Testing/Training Data)";
            var bodySb = new StringBuilder();
            // The program version comes from the entry assembly, while the database version is
            // whatever text the caller passes as latestText.
            var version = AssemblyUtility.GetEntryAssemblyVersion();
            bodySb.AppendFormat("Program version: WinLABS Version {0}", version);
            bodySb.AppendLine(newline);
            bodySb.AppendFormat("Database version: {0}", latestText);
            bodySb.AppendLine(newline);
            bodySb.AppendLine(newline);
            bodySb.AppendFormat("Association: {0} - FENROVAN Association Number {1} ({2})", associationName,
                localAssociation.FENROVANAssociationNo, localAssociation.NationalIDPrefix);
            bodySb.AppendLine(newline);
            bodySb.AppendFormat("Phone: {0}", localAssociation.Phone);
            bodySb.AppendLine(newline);
            bodySb.AppendLine(newline);
            bodySb.AppendFormat("To: WinLABS Helpdesk");
            bodySb.AppendLine(newline);
            bodySb.AppendLine(newline);
            bodySb.AppendFormat("From: ");
            return bodySb;
        }
    }
}
