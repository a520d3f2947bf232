/*
 * Applies the BowlerFilter held in _bowlerFilter to the controls: caption text, the bowling-year
 * list, which radios and check boxes are enabled, and which are checked. LoadControls runs the
 * steps in a fixed order, and _bowlerFilter must already be set, as LoadData does, because every
 * step reads it. Member captions are applied before people captions, so when both criteria flags
 * are set the people captions win. The all-bowlers step fires the radio event handlers, and the
 * steps after it restore the values stored in the filter.
 */
using System;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    public partial class BowlerFilterControl
	{
		public string ConnectionString { get; set; }

		#region Fields
		/// <summary>
		/// Captions by position: 0 one-item radio, 1 all-items radio, then the unpaid, opted-out,
		/// suspended and deceased boxes; both arrays must keep this order for the index reads
		/// below.
		/// </summary>
		private readonly string[] _memberFilterLabels = 
			{
				"One member: ", "All members: ",
				"Exclude unpaid members", "Exclude members who don't want 3rd party mailings",
				"Exclude suspended members", "Exclude deceased members",
			};

		private readonly string[] _peopleFilterLabels = 
			{
				"One person: ", "All people: ",
				"Exclude unpaid people", "Exclude people who don't want 3rd party mailings",
				"Exclude suspended people", "Exclude deceased people",
			};
		#endregion

		#region Private Methods
		private void LoadControls()
		{
			ConfigureMemberCriteria();
			ConfigurePeopleCriteria();
			ConfigureBowlingYear();
			ConfigureOneBowlerOrMember();
			ConfigureAllBowlersOrMembers();
		}

		private void ConfigureMemberCriteria()
		{
			if (_bowlerFilter.IsMemberCriteria)
			{
				//controls
				rbOneBowlerOrMember.Text = _memberFilterLabels[0];
				rbAllBowlersOrMembers.Text = _memberFilterLabels[1];
				chkbxExcludeUnpaid.Text = _memberFilterLabels[2];
				chkbxExcludeOptedOut.Text = _memberFilterLabels[3];
				chkbxExcludeSuspended.Text = _memberFilterLabels[4];
				chkbxExcludeDeceased.Text = _memberFilterLabels[5];
			}
		}

		private void ConfigurePeopleCriteria()
		{
			if (_bowlerFilter.IsPeopleCriteria)
			{
				//controls
				rbOneBowlerOrMember.Text = _peopleFilterLabels[0];
				rbAllBowlersOrMembers.Text = _peopleFilterLabels[1];
				chkbxExcludeUnpaid.Text = _peopleFilterLabels[2];
				chkbxExcludeOptedOut.Text = _peopleFilterLabels[3];
				chkbxExcludeSuspended.Text = _peopleFilterLabels[4];
				chkbxExcludeDeceased.Text = _peopleFilterLabels[5];
			}
		}

		private void ConfigureBowlingYear()
		{
			if (_bowlerFilter.ShowBowlingYear)
			{
				var list = FilterHelper.LoadBowlingYearList(7);
                // Key 0 goes first, so choosing this entry makes GetFilters store 0 as
                // BowlingYear.
                list.Insert(0, new System.Collections.Generic.KeyValuePair<short, string>(0, UIHelper.SelectionTextAll));
				cbBowlingYear.DataSource = new System.Windows.Forms.BindingSource(list, null);
				// These replace the designer's Name/Code members so the box binds to each pair's
				// Value text and short Key; GetFilters casts SelectedItem back to this pair type.
				cbBowlingYear.DisplayMember = "Value";
				cbBowlingYear.ValueMember = "Key";
				if (_bowlerFilter.BowlingYear != null)
				{
					cbBowlingYear.SelectedValue = _bowlerFilter.BowlingYear.Value;
				}
				
				// The panel starts hidden, so without ShowBowlingYear the list is never bound and
				// GetFilters leaves the year fields alone.
				pnlBowlingYear.Visible = true;
			}
		}

		private void ConfigureOneBowlerOrMember()
		{
			if (_bowlerFilter.ShowOneBowlerOrMember)
			{
				rbOneBowlerOrMember.Enabled = true;

				// A stored person is shown only with a non-null, non-zero id and a non-empty name;
				// the null id left by ClearBowlerOrMember fails this test.
				if (_bowlerFilter.BowlerOrMemberId != null &&
					_bowlerFilter.BowlerOrMemberId != 0 &&
					!String.IsNullOrEmpty(_bowlerFilter.BowlerOrMemberName))
				{
					tbBowlerOrMember.Text = _bowlerFilter.BowlerOrMemberName;
				}
			}

			//one bowler or member?
			if (_bowlerFilter.UseOneBowlerOrMember)
			{
				rbOneBowlerOrMember.Checked = true;

				//controls
				btnFindBowlerOrMember.Enabled = true;
				btnClearBowlerOrMember.Enabled = true;
				if (_bowlerFilter.BowlerOrMemberId != null &&
					_bowlerFilter.BowlerOrMemberId != 0 &&
					!String.IsNullOrEmpty(_bowlerFilter.BowlerOrMemberName))
				{
					tbBowlerOrMember.Text = _bowlerFilter.BowlerOrMemberName;
				}
			}
		}

		private void ConfigureAllBowlersOrMembers()
		{
			if (_bowlerFilter.ShowAllBowlersOrMembers)
			{
				rbAllBowlersOrMembers.Enabled = true;
			}

			//all bowlers or members
			if (_bowlerFilter.UseAllBowlersOrMembers)
			{
				// Setting Checked fires AllBowlersOrMembersCheckedChanged, which clears any chosen
				// person and, when shown, resets status to Active and gender to Both.
				rbAllBowlersOrMembers.Checked = true;

				//controls
				pnlAllBowlersOrMembers.Enabled = true;
			}

			// These run after that event so the status and gender choices stored in the filter
			// replace the handler's defaults.
			ConfigureStatus();
			ConfigureGender();
			ConfigureAges();
			ConfigureBirthday();
			ConfigureCheckboxes();
		}

		private void ConfigureStatus()
		{
			if (_bowlerFilter.ShowStatus)
			{
				lblStatus.Enabled = true;
				rbStatusActive.Enabled = true;
				rbStatusInactive.Enabled = true;
				rbStatusBoth.Enabled = true;
			}
			// Assigned even when the group is hidden; if several flags are true, the last radio
			// set wins, since checking one unchecks its siblings in pnlStatus.
			rbStatusActive.Checked = _bowlerFilter.IsActive;
			rbStatusInactive.Checked = _bowlerFilter.IsInactive;
			rbStatusBoth.Checked = _bowlerFilter.IsBothActiveAndInactive;
		}

		private void ConfigureGender()
		{
			if (_bowlerFilter.ShowGender)
			{
				lblGender.Enabled = true;
				rbGenderMale.Enabled = true;
				rbGenderFemale.Enabled = true;
				rbGenderBoth.Enabled = true;
			}
			rbGenderMale.Checked = _bowlerFilter.IsMale;
			rbGenderFemale.Checked = _bowlerFilter.IsFemale;
			rbGenderBoth.Checked = _bowlerFilter.IsBothMaleAndFemale;
		}

		private void ConfigureAges()
		{
			if (_bowlerFilter.ShowAges)
			{
				lblAgeFrom.Enabled = true;
				tbAgeFrom.Enabled = true;
				lblAgeTo.Enabled = true;
				tbAgeTo.Enabled = true;
			}
		}

		private void ConfigureBirthday()
		{
			if (_bowlerFilter.ShowBirthday)
			{
				lblBirthdayFrom.Enabled = true;
				dpBirthdayFrom.Enabled = true;
				lblBirthdayTo.Enabled = true;
				dpBirthdayTo.Enabled = true;
			}
		}

		private void ConfigureCheckboxes()
		{
			// Unlike status and gender, Enabled follows each Show flag both ways.
			chkbxExcludeUnpaid.Enabled = _bowlerFilter.ShowUnpaid;
			chkbxExcludeUnpaid.Checked = _bowlerFilter.ExcludeUnpaid;
			chkbxExcludeOptedOut.Enabled = _bowlerFilter.ShowOptedOut;
			chkbxExcludeOptedOut.Checked = _bowlerFilter.ExcludeOptedOut;
			chkbxExcludeSuspended.Enabled = _bowlerFilter.ShowSuspended;
			chkbxExcludeSuspended.Checked = _bowlerFilter.ExcludeSuspended;
			chkbxExcludeDeceased.Enabled = _bowlerFilter.ShowDeceased;
			chkbxExcludeDeceased.Checked = _bowlerFilter.ExcludeDeceased;
		}

		private void ClearBowlerOrMember()
		{
			_bowlerFilter.BowlerOrMemberId = null;
			_bowlerFilter.BowlerOrMemberName = string.Empty;
			tbBowlerOrMember.Text = string.Empty;
		}
		#endregion
	}
}
