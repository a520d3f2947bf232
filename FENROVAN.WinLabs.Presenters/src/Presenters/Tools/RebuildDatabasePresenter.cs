/*
 * Drives the database rebuild tool. StartRebuild checks its inputs and packs them, with five
 * callbacks, into a RebuildDatabaseOptions object. It then hands that object to
 * RebuildDatabaseService on a background worker. While the import runs, the service reports back
 * through those callbacks, and each one reaches the view through View.SyncronizeWithWait. The
 * options object is kept in a field so CancelRebuild can set its Cancelled flag, which the
 * completion handler reads to pick the final status. CopyFiles is a separate, synchronous copy
 * that reports through the view's copy-status area.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business.ImportExport.Import;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
	public class RebuildDatabasePresenter : BindingBasePresenter<RebuildDatabaseViewModel>
	{
		readonly RebuildDatabaseBuilder _builder;
		private readonly FileService _fileService;
		readonly RebuildDatabaseService _rebuildDatabaseService;
		readonly Func<IGetInputFromUser> _getInputFromUser;
		readonly IWinFormSyncService _winFormSyncService;
		/// <summary>
		/// Replaced on each StartRebuild and shared by the background import and CancelRebuild; it
		/// is null until the first rebuild starts.
		/// </summary>
		RebuildDatabaseOptions _rebuildDatabaseOptions;

		public RebuildDatabasePresenter(
			RebuildDatabaseBuilder builder, 
			FileService fileService, 
			RebuildDatabaseService rebuildDatabaseService,
			Func<IGetInputFromUser> getInputFromUser,
			IWinFormSyncService winFormSyncService)
		{
			_builder = builder;
			_fileService = fileService;
			_rebuildDatabaseService = rebuildDatabaseService;
			_getInputFromUser = getInputFromUser;
			_winFormSyncService = winFormSyncService;
		}

		public IRebuildDatabaseView View { get; set; }

		protected override RebuildDatabaseViewModel GetViewModelBindings()
		{
			return _builder.GetViewModel();
		}

		protected override IBindingValidatingView<RebuildDatabaseViewModel> GetView()
		{
			return View;
		}

		public void StartRebuild(string filesPath, string associationID, bool peopleOnly)
		{
			// The association ID is checked before the folder, so when both are missing only the
			// ID message is shown and nothing starts.
			if (string.IsNullOrEmpty(associationID))
			{
				View.SendMessage("You must provide an association's National ID number.");
				return;
			}

			if (string.IsNullOrEmpty(filesPath))
			{
				View.SendMessage("You must select a folder where the transmittal files are located.");
				return;
			}

			var iAssociationID = DataConverter.GetInt(associationID);

			_rebuildDatabaseOptions = 
				new RebuildDatabaseOptions(OnFileProgress, UpdateRebuildStatus, SendMessage,GetConfirmation, GetInputFromUser)
				{
					 AssociationID = iAssociationID,
					 FilesPath = filesPath, 
					 ImportPeopleOnly = peopleOnly, 
					 Cancelled = false					
				};

			// Puts the view into its running state before the work is queued; RebuildEnded in the
			// completion handler is its counterpart.
			View.RebuildStarted();

			SaveResponse response = null;
			_winFormSyncService
				.StartBackground(() =>
				{
					response = _rebuildDatabaseService.ImportFiles(_rebuildDatabaseOptions);
				})
				.WorkerCompleted(() =>
				{
					// Cancellation is checked before the response, so a cancelled run reports
					// "Rebuild cancelled." even if the response carries an error.
					if (_rebuildDatabaseOptions.Cancelled)
					{
						_rebuildDatabaseOptions.UpdateRebuildStatus("Rebuild cancelled.", 100);
					}
					else if (!response.IsSuccessful)
					{
						View.SendWarningMessage(response.ErrorMessage);
						_rebuildDatabaseOptions.UpdateRebuildStatus("Rebuild errors.", 100);
					}
					else
					{
						_rebuildDatabaseOptions.UpdateRebuildStatus("Rebuild complete.", 100);
					}

					View.MainView.RefreshLeftPanel();
					View.RebuildEnded();
				});
		}

		void SendMessage(string message)
		{
			View.SyncronizeWithWait(() =>
				{
					View.SendMessage(message);
				});
		}

		string GetInputFromUser(string message, string caption)
		{
			var enteredFilePath = "";

			// A new dialog is made from the factory on every call and disposed afterwards. The
			// result is read after SyncronizeWithWait returns, so it relies on the action having
			// run by then; otherwise the empty string is returned.
			View.SyncronizeWithWait(() =>
			{
				using (var getInput = _getInputFromUser())
				{
					getInput.Message = message;
					getInput.Caption = caption;
					getInput.ShowDialog(View);

					enteredFilePath = getInput.Input;
				}
			});

			return enteredFilePath;
		}

		bool GetConfirmation(string message, string caption)
		{
			var result = false;

			View.SyncronizeWithWait(() => result = View.AskYesNoQuestion(message, caption, false));

			return result;
		}
		
		void UpdateRebuildStatus(string message, decimal allItemsPercent)
		{
			View.SyncronizeWithWait(() => View.UpdateRebuildStatus(message, allItemsPercent));
		}

		void OnFileProgress(ProgressInfo info)
		{
			View.SyncronizeWithWait(() => View.OnFileProgress(info));
		}

		public void CopyFiles(string sourceFolder, string mask, string destinationFolder)
		{
			UpdateCopyStatus("Starting");
			
			var options = new FileCopyOptions {
				SourceFolder = sourceFolder, 
				FileMask = mask, 
				DestinationFolder = destinationFolder, 
				OverwritePrompt = true, 
				AskYesNoQuestion = AskYesNoQuestion, 
				UpdateStatus = UpdateCopyStatus
			};

			// Runs on the calling thread. FileService reports through UpdateCopyStatus and asks
			// overwrite questions through AskYesNoQuestion, and its returned message becomes the
			// final status.
			var message = _fileService.CopyFiles(options);

			UpdateCopyStatus(message);
		}

		/// <summary>
		/// Takes the caption first and the message second, and passes them to the view in the
		/// opposite order.
		/// </summary>
		bool AskYesNoQuestion(string caption, string message)
		{
			return View.AskYesNoQuestion(message, caption, false);
		}

		void UpdateCopyStatus(string message)
		{
			View.UpdateFileCopyStatus(message);
		}

		public void CancelRebuild()
		{
			// Before any rebuild has started there are no options, so this does nothing.
			if (_rebuildDatabaseOptions != null)
			{
				_rebuildDatabaseOptions.Cancelled = true;
			}
		}

	}
}
