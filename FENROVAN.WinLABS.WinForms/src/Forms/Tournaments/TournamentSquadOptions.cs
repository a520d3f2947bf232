namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using FENROVAN.WinLabs.Presenters.EventArguments;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.WinForms.Forms.Base;

    /// <summary>
    /// The part the Prepare For Squad dialogs share: the event squad, whether one squad, the squads
    /// bowling or all squads are covered, groups of options below, and OK and Cancel. OK runs the
    /// dialog's job; its presenter closes the dialog once the job is done.
    /// </summary>
    public class TournamentSquadOptions : BaseForm
    {
        protected readonly BindingSource bindingSource1 = new BindingSource();
        protected readonly Button buttonOK = new Button { Name = "buttonOK", Text = "OK", Size = new Size(75, 23) };
        protected readonly ComboBox comboBoxEventSquad = new ComboBox { Name = "comboBoxEventSquad", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 12), Size = new Size(300, 21) };
        private readonly Button buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", Size = new Size(75, 23) };
        private readonly RadioButton radioOneSquad;
        private readonly RadioButton radioAllSquadsBowling;
        private readonly RadioButton radioAllSquads;
        private int _top = 42;

        public TournamentSquadOptions() : this(typeof(object), "")
        {
        }

        protected TournamentSquadOptions(Type viewModelType, string title)
        {
            bindingSource1.DataSource = viewModelType;
            Text = Title = title;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "Event and squad:", AutoSize = true, Location = new Point(12, 15) });
            comboBoxEventSquad.DisplayMember = "Name";
            comboBoxEventSquad.ValueMember = "SquadId";
            comboBoxEventSquad.DataBindings.Add(new Binding("DataSource", bindingSource1, "EventsAndSquads", true));
            comboBoxEventSquad.DataBindings.Add(new Binding("SelectedValue", bindingSource1, "SelectedSquadId", true));
            // With no squad chosen the binding cannot parse the empty choice, which would keep the dialog from closing.
            comboBoxEventSquad.CausesValidation = false;
            comboBoxEventSquad.SelectionChangeCommitted += comboBoxEventSquad_SelectionChangeCommitted;
            Controls.Add(comboBoxEventSquad);
            var squads = AddGroup("Squads");
            radioOneSquad = AddOption(squads, "The squad chosen above");
            radioAllSquadsBowling = AddOption(squads, "All squads bowling from now on");
            radioAllSquads = AddOption(squads, "All squads");
            buttonOK.Click += buttonOK_Click;
            buttonCancel.Click += (sender, e) => Close();
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            Load += TournamentSquadOptions_Load;
        }

        public long SelectedSessionId { get; set; }

        public long SelectedSquadId { get; set; }

        public EventHandler<IdEventArgs> ItemChanged { get; set; }

        public bool IsOneSquad { get { return radioOneSquad.Checked; } set { radioOneSquad.Checked = value; } }

        public bool IsAllSquadsBowling { get { return radioAllSquadsBowling.Checked; } set { radioAllSquadsBowling.Checked = value; } }

        public bool IsAllSquads { get { return radioAllSquads.Checked; } set { radioAllSquads.Checked = value; } }

        /// <summary>
        /// A group of options stacked under the ones before it; its radio buttons exclude each
        /// other.
        /// </summary>
        protected GroupBox AddGroup(string title)
        {
            var group = new GroupBox { Text = title, Location = new Point(12, _top), Size = new Size(398, 24) };
            Controls.Add(group);
            return group;
        }

        protected RadioButton AddOption(GroupBox group, string text)
        {
            var radio = new RadioButton { Text = text, AutoSize = true, Location = new Point(10, group.Height - 4) };
            group.Controls.Add(radio);
            group.Height += 24;
            _top = group.Bottom + 6;
            return radio;
        }

        /// <summary>Binds the dialog and loads its presenter.</summary>
        protected virtual void LoadPresenter()
        {
        }

        protected virtual void SelectEventAndSquad()
        {
        }

        /// <summary>Runs the dialog's job with the options shown.</summary>
        protected virtual void Run()
        {
        }

        private void TournamentSquadOptions_Load(object sender, EventArgs e)
        {
            buttonOK.Location = new Point(254, _top + 4);
            buttonCancel.Location = new Point(335, _top + 4);
            ClientSize = new Size(422, _top + 38);
            if (!ServiceLocator.HasScanned) { return; }
            LoadPresenter();
        }

        private void comboBoxEventSquad_SelectionChangeCommitted(object sender, EventArgs e)
        {
            comboBoxEventSquad.DataBindings[1].WriteValue();
            SelectEventAndSquad();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Run();
            Cursor = Cursors.Default;
        }
    }
}
