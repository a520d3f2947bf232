/*
 * Contract for uploading errors. Both calls take the association name, then the ApplicationOption
 * before the LocalAssociation, and the general form also takes a database flag and a description.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tools
{
	public interface IUploadErrorsToHqService
	{
		void UploadMigrationErrorsToHq(string associationName, ApplicationOption appOption, LocalAssociation localAssociation);
		void UploadErrorsToHq(string associationName, ApplicationOption appOption, LocalAssociation localAssociation, bool includeDatabase, string textDescription);
	}
}
