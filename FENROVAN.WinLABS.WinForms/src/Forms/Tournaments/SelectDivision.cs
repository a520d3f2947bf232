/*
 * Shows a designer-created division control as the division view for a presenter, which is
 * resolved in the constructor and loaded when the form loads. Its id, choice number and division
 * type values are plain settable properties for the view interface.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
  public partial class SelectDivision : BaseForm, ISelectDivisionView
  {
    private readonly SelectDivisionPresenter _presenter;

    #region Constructors

    public SelectDivision()
    {
      InitializeComponent();
      _presenter = ServiceLocator.GetPresenter<SelectDivisionPresenter>(this);
    }

    #endregion

    public long EventId { get; set; }

    public long DivisionId { get; set; }

    public EventHandler<WinLabs.Presenters.EventArguments.IdEventArgs> ItemSelected { get; set; }

    public IDivisionView DivisionView
    {
      get { return divisionControl1; }
      // Assignments are ignored, and the getter always returns the designer-created division
      // control.
      set { }
    }

    public short ChoiceNumber { get; set; }

    public string DivisionType { get; set; }

    #region Event Handlers

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    #endregion

    private void SelectDivision_Load(object sender, EventArgs e)
    {
      // Until the service locator has scanned, the presenter is not loaded.
      if (!ServiceLocator.HasScanned)
      {
        return;
      }

      _presenter.Load();
    }
  }
}
