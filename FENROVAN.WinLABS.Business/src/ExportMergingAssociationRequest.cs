/*
 * Holds two settable values: a cancellation flag and the path of the export merging association
 * file.
 */
using System.Linq.Expressions;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLABS.Business
{
    public class ExportMergingAssociationRequest
    {
        public bool Cancelled { get; set; }
        public string ExportMergingAssociationFilePath { get; set; }

    }
}
