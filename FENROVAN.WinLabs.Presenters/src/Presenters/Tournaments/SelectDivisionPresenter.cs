/*
 * Wraps a division view in a selection dialog. Load shows it read-only for the view's event,
 * choice number and type. A pick then stores the division ID, closes the dialog and passes the ID
 * on.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
	public class SelectDivisionPresenter : BasePresenter
	{

		public SelectDivisionPresenter()
		{
		}

		public ISelectDivisionView View { get; set; }

		public void Load()
		{
			View.DivisionView.IsEnabled = false;
			View.DivisionView.DivisionType = View.DivisionType;
			View.DivisionView.ItemSelected += OnItemSelected;
			View.DivisionView.Reload(View.EventId, null, View.ChoiceNumber, View.DivisionType);
		}

		public void OnItemSelected(object sender, IdEventArgs e)
		{
			View.DivisionId = e.Id;
			// If nothing listens to ItemSelected, the ID is still stored but the dialog stays
			// open.
			if (View.ItemSelected != null)
			{
				var args = new IdEventArgs(View.DivisionId);
				View.Close();
				View.ItemSelected(this, args);
			}
		}
	}
}
