/*
 * Asks the user to confirm standardizing addresses. On yes, it shows a modal processing view whose
 * ProcessArg event runs Execute, which calls the tool service and reports the outcome through the
 * event argument.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    public class StandardizeAddressesPresenter : BasePresenter
    {
        private readonly IToolService _toolService;
        private readonly Func<IProcessingView> _processingViewFactory;

        public StandardizeAddressesPresenter(IToolService toolService, Func<IProcessingView> processingViewFactory)
        {
            _toolService = toolService;
            _processingViewFactory = processingViewFactory;
        }

        public void ShowTool(IBaseView view)
        {
            string question = string.Format("This process will standardize addresses to a common format.{0}"
                + "For example, '101 West Elm Street' will be changed to '101 W Elm St'.{0}"
                + "This process can be lengthy if you have a lot of people.{0}{0}"
                + "Are you sure you want to do this now?", Environment.NewLine);
            if(view.AskYesNoQuestion(question, "Confirm Standardize Addresses?"))
            {
                // The processing view from the factory is disposed when the dialog returns;
                // Execute is attached before ShowDialog so the dialog can raise it while open.
                using(var processing = _processingViewFactory())
                {
                    processing.ProcessArg += Execute;
                    processing.ShowDialog();
                }
            }
        }

        public void Execute(ToolCompletedEventArg arg)
        {
            arg.Title = "Standardize Addresses Tool";
            try
            {
                // The success message is written before the service call and is overwritten in the
                // catch block, so any exception is logged and turns the result into a warning.
                arg.Message = string.Format("{0} completed successfully", arg.Title);
                _toolService.StandardizeAddresses();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                arg.Message = string.Format("{0} completed with errors", arg.Title);
                arg.IsWarning = true;
            }
        }
    }
}
