/*
 * Collects the extra details of a bowler achievement through a WinForms view that hands all of its
 * work to a HighScoreInfoPresenter. The constructor gets the presenter with this form as its view,
 * then builds binding and validation helpers over bindingSource1, with validation tied to the save
 * button. Loading, saving and searching for an association are each passed straight to the
 * presenter. The presenter talks back through the view properties.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Bowler.Achievement;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler.Achievement
{
    /// <summary>
    /// The other information a high score achievement needs: the ball used, the hand, and the
    /// bowler's home association.
    /// </summary>
    public partial class HighScoreInfo : BaseForm, IHighScoreInfoView
    {
        private readonly HighScoreInfoPresenter _presenter;

        public HighScoreInfo()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<HighScoreInfoPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<HighScoreInfoViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonSave);
        }

        #region IHighScoreInfoView Members

        public IValidatingView<HighScoreInfoViewModel> ValidatingView { get; set; }

        public IBindingView<HighScoreInfoViewModel> BindingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemSaved { get; set; }

        public long BowlerAchievementId { get; set; }

        public BowlerAchievement BowlerAchievement { get; set; }

        /// <summary>
        /// The manufacturers fill the ball combo, which also takes a name that is not listed.
        /// </summary>
        public List<string> BallManufacturers
        {
            // Returns only the listed items, not text the user typed, and casts each item to
            // string.
            get
            {
                var names = new List<string>();
                foreach (var item in comboBoxBallManufacturer.Items)
                {
                    names.Add((string)item);
                }
                return names;
            }
            // Clearing first makes each set a full replacement; a null list leaves the combo empty
            // rather than throwing.
            set
            {
                comboBoxBallManufacturer.Items.Clear();
                if (value != null)
                {
                    comboBoxBallManufacturer.Items.AddRange(value.ToArray());
                }
            }
        }

        public string SelectedBallManufacturer
        {
            // Text holds whatever is shown or typed, so a manufacturer missing from the list still
            // comes back here.
            get { return comboBoxBallManufacturer.Text; }
            set { comboBoxBallManufacturer.Text = value; }
        }

        #endregion

        #region Event Handlers

        private void HighScoreInfo_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        private void buttonSearchAssociation_Click(object sender, EventArgs e)
        {
            // The search view is disposed as soon as SearchForAssociation returns, so the
            // presenter must finish with it inside that call.
            using (var searchView = ServiceLocator.GetObject<IAssociationSearchView>())
            {
                _presenter.SearchForAssociation(searchView);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
