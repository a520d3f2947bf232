/*
 * Presents the validation messages of a response on a view, and hands actions to a synchronization
 * service. A cancelled response shows nothing. Otherwise errors are shown first, then warnings,
 * then informational messages, and BuildMessages joins each group into one text. BuildMessages
 * marks every message it joins as displayed, and each filter skips displayed messages, so passing
 * the same list again shows only messages added since. Subclasses call ShowValidations or
 * ShowOnlyErrors after a service call, and call Sync for work that must go through the sync
 * service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters
{
	public abstract class BasePresenter : IBasePresenter
    {
        public EventHandler<MessageEventArgs> PumpMessage;

        /// <summary>
        /// Resolved from the ServiceLocator whenever a presenter is constructed, so the service
        /// must be registered before any presenter is created.
        /// </summary>
        private readonly IWinFormSyncService _winFormSyncService =
            ServiceLocator.GetObject<IWinFormSyncService>();

        /// <summary>
        /// The is a helper method that will display all of the information, warning, and error messages
        ///   stored in the tasks validations property. It will display them in that order to the user.
        /// </summary>
        /// <param name="response"></param>
        /// <param name="view">View that implements ISendMessages. ISendMessages has methods to support showing messages</param>
        /// <param name="errorTitle">This text will be prefaced to the error message.</param>
        protected virtual void ShowValidations(BaseResponse response, IBaseView view, string errorTitle = "")
        {
            // A cancelled response returns before any message is read, so its messages stay
            // unmarked and a later call that passes them as a list can still show them.
            if (response.IsCancelled)
            {
                return;
            }

            this.ShowValidations(response.GetAllValidationMessages().ToList(), view, errorTitle);
        }

        protected void ShowValidations(List<ValidationMessage> validations, IBaseView view, string errorTitle = "")
        {
            // Errors go first and carry the optional title; the title is not applied to warnings
            // or informational messages.
            this.ShowOnlyErrors(validations, view, errorTitle);

            List<ValidationMessage> warnings = validations.Where(v => v.MessageType == ValidationIssueType.Warning && !v.HasBeenDisplayed).ToList();
            string msg;
            if (warnings.Any())
            {
                msg = BuildMessages(warnings);
                view.SendWarningMessage(msg);
            }

            List<ValidationMessage> informationals = validations.Where(v => v.MessageType == ValidationIssueType.Info && !v.HasBeenDisplayed).ToList();
            if (informationals.Any())
            {
                string informationString = BuildMessages(informationals);
                view.SendInformationMessage(informationString);
            }
        }

	    public void ShowOnlyErrors(BaseResponse response, IBaseView view, string errorTitle = "")
	    {
	        if (response.IsCancelled)
	        {
	            return;
	        }

            this.ShowOnlyErrors(response.GetAllValidationMessages().ToList(), view, errorTitle);
	    }

        public void ShowOnlyErrors(List<ValidationMessage> validations, IBaseView view, string errorTitle = "")
        {

            List<ValidationMessage> errors = validations.Where(v => v.MessageType == ValidationIssueType.Error && !v.HasBeenDisplayed).ToList();

            if (errors.Any())
            {
                string errorString = BuildMessages(errors, errorTitle);
                view.SendWarningMessage(errorString);
            }
        }

        private string BuildMessages(List<ValidationMessage> messages, string title = "")
        {
            var sb = new StringBuilder();
            // The title is written only when it has visible text, so an empty or whitespace title
            // adds no blank first line.
            if (!string.IsNullOrWhiteSpace(title))
            {
                sb.AppendLine(title);
            }

            foreach (ValidationMessage message in messages)
            {
                // Setting the flag here is what keeps the callers' HasBeenDisplayed filters from
                // showing the same message twice.
                message.HasBeenDisplayed = true;
                sb.AppendLine(message.Message);
            }
            string errorString = sb.ToString();
            return errorString;
        }

        protected void Sync(Action method)
        {
            _winFormSyncService.Syncronize(method);
        }
    }
}
