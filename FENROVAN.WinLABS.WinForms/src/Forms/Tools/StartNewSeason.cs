/*
 * Drives the start-new-season wizard as the view for its presenter, with an action panel and a
 * processing panel stacked in one docked area. The presenter is fetched only after the service
 * locator has scanned. When the form is shown, the binding and validation views are built before
 * the presenter loads, and closing is refused while the processing panel is enabled.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Presenters.Tools.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools.StartNewSeasons;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
  public partial class StartNewSeason : BaseForm, IStartNewSeasonView
  {
    private readonly StartNewSeasonPresenter _presenter;

    public StartNewSeason()
    {
      InitializeComponent();

      // Without a completed scan no presenter is resolved, so _presenter and Presenter stay unset.
      if (ServiceLocator.HasScanned)
      {
        _presenter = ServiceLocator.StartNewSeasonContainer.GetPresenter<StartNewSeasonPresenter>(this);

        Presenter = _presenter;
      }

      ShowActionPanel();
    }

    public IValidatingView<StartNewSeasonViewModel> ValidatingView { get; set; }

    public IBindingView<StartNewSeasonViewModel> BindingView { get; set; }

    public StartNewSeasonInput Input { get; set; }

    public IStartNewSeasonActionView ActionView
    {
      get { return panelAction; }
    }

    public IStartNewSeasonProcessView ProcessView
    {
      get { return ProcessPanel; }
    }

    private void StartNewSeason_Activated(object sender, EventArgs e)
    {
      var main = (Main)MdiParent;
      if (main != null)
      {
        main.Title = @"Tools";
        main.SubTitle = @"Start New Season";
      }
    }

    private void StartNewSeason_Shown(object sender, EventArgs e)
    {
      // The validation control is built from BindingView, so the binding view must be created
      // first, and both exist before the presenter's Load runs.
      BindingView = this.CreateBindingControl<StartNewSeasonViewModel>(ViewModelBindingSource);

      ValidatingView = this.CreateValidationControl(ViewModelBindingSource, BindingView);

      ((BindingBasePresenter<StartNewSeasonViewModel>)_presenter).Load();
    }

    private void StartNewSeason_FormClosing(object sender, FormClosingEventArgs e)
    {
      // ShowProcessPanel enables this panel and ShowActionPanel disables it, so the form cannot
      // close until the wizard is switched back to the actions panel.
      if (ProcessPanel.Enabled)
      {
        e.Cancel = true;
      }
    }

    public void SelectExitButton()
    {
      ActionView.SelectExitButton();
    }

    public string SelectedTabName
    {
      // Always reports Actions, whichever panel is showing.
      get { return StartNewSeasonTabs.Actions.ToString(); }
    }

    public void SetTabEnabled(string tabName, bool enabled)
    {
      throw new NotSupportedException("SetTabEnabled is not supported, since this is a wizard style tab window");
    }

    public void SelectTab(string tabName)
    {
      StartNewSeasonTabs tab;
      Enum.TryParse(tabName, out tab);

      switch (tab)
      {
        case StartNewSeasonTabs.Actions:
          ShowActionPanel();
          break;
        case StartNewSeasonTabs.Processing:
          ShowProcessPanel();
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    private void ShowActionPanel()
    {
      // Both panels fill the same area, so z-order decides which one is visible, and the Enabled
      // flags also drive the closing guard.
      panelAction.BringToFront();
      panelAction.Enabled = true;
      ProcessPanel.Enabled = false;
    }

    private void ShowProcessPanel()
    {
      ProcessPanel.BringToFront();
      ProcessPanel.Enabled = true;
      panelAction.Enabled = false;
    }
  }
}
