namespace FENROVAN.WinLABS.WinForms.UserControls
{
    partial class PersonSearchControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblResultsCount = new System.Windows.Forms.Label();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.topFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.tbPanelNationalId = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxNationalIdPrefixFilter = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANNatIdTextbox();
            this.labelNationalIDPrefix = new System.Windows.Forms.Label();
            this.tblPanelLastName = new System.Windows.Forms.TableLayoutPanel();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbPanelFirstName = new System.Windows.Forms.TableLayoutPanel();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lableFirstName = new System.Windows.Forms.Label();
            this.tbPaneDOB = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDOB = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.tablePanelEmail = new System.Windows.Forms.TableLayoutPanel();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.tablePanelPrimary = new System.Windows.Forms.TableLayoutPanel();
            this.txtPrimary = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.countriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.statesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.peopleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.fenrovanGrid1 = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANListGrid();
            this.nationalIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompleteName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateOfBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Primary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.searchComponent = new FENROVAN.WinLABS.WinForms.UserControls.SearchComponent(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.topFlowLayoutPanel.SuspendLayout();
            this.tbPanelNationalId.SuspendLayout();
            this.tblPanelLastName.SuspendLayout();
            this.tbPanelFirstName.SuspendLayout();
            this.tbPaneDOB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOB)).BeginInit();
            this.tablePanelEmail.SuspendLayout();
            this.tablePanelPrimary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peopleBindingSource)).BeginInit();
            this.tbPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGrid1)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblResultsCount
            // 
            this.lblResultsCount.AutoSize = true;
            this.lblResultsCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ResultsCount", true));
            this.lblResultsCount.Location = new System.Drawing.Point(3, 140);
            this.lblResultsCount.Name = "lblResultsCount";
            this.lblResultsCount.Size = new System.Drawing.Size(45, 13);
            this.lblResultsCount.TabIndex = 25;
            this.lblResultsCount.Text = "Results:";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.PersonSearchViewModel);
            // 
            // topFlowLayoutPanel
            // 
            this.topFlowLayoutPanel.Controls.Add(this.tbPanelNationalId);
            this.topFlowLayoutPanel.Controls.Add(this.tblPanelLastName);
            this.topFlowLayoutPanel.Controls.Add(this.tbPanelFirstName);
            this.topFlowLayoutPanel.Controls.Add(this.tbPaneDOB);
            this.topFlowLayoutPanel.Controls.Add(this.tablePanelEmail);
            this.topFlowLayoutPanel.Controls.Add(this.tablePanelPrimary);
            this.topFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topFlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.topFlowLayoutPanel.MinimumSize = new System.Drawing.Size(500, 0);
            this.topFlowLayoutPanel.Name = "topFlowLayoutPanel";
            this.topFlowLayoutPanel.Size = new System.Drawing.Size(681, 134);
            this.topFlowLayoutPanel.TabIndex = 1;
            // 
            // tbPanelNationalId
            // 
            this.tbPanelNationalId.ColumnCount = 2;
            this.tbPanelNationalId.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tbPanelNationalId.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tbPanelNationalId.Controls.Add(this.textBoxNationalIdPrefixFilter, 0, 0);
            this.tbPanelNationalId.Controls.Add(this.labelNationalIDPrefix, 0, 0);
            this.tbPanelNationalId.Location = new System.Drawing.Point(3, 3);
            this.tbPanelNationalId.Name = "tbPanelNationalId";
            this.tbPanelNationalId.RowCount = 1;
            this.tbPanelNationalId.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbPanelNationalId.Size = new System.Drawing.Size(240, 26);
            this.tbPanelNationalId.TabIndex = 1;
            // 
            // textBoxNationalIdPrefixFilter
            // 
            this.textBoxNationalIdPrefixFilter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NationalId", true));
            this.textBoxNationalIdPrefixFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchComponent.SetIsSearchable(textBoxNationalIdPrefixFilter, true);
            this.textBoxNationalIdPrefixFilter.Location = new System.Drawing.Point(101, 3);
            this.textBoxNationalIdPrefixFilter.Name = "textBoxNationalIdPrefixFilter";
            this.textBoxNationalIdPrefixFilter.Size = new System.Drawing.Size(136, 20);
            this.textBoxNationalIdPrefixFilter.TabIndex = 1;
            // 
            // labelNationalIDPrefix
            // 
            this.labelNationalIDPrefix.AutoSize = true;
            this.labelNationalIDPrefix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNationalIDPrefix.Location = new System.Drawing.Point(3, 0);
            this.labelNationalIDPrefix.Name = "labelNationalIDPrefix";
            this.labelNationalIDPrefix.Size = new System.Drawing.Size(92, 26);
            this.labelNationalIDPrefix.TabIndex = 6;
            this.labelNationalIDPrefix.Text = "National ID:";
            this.labelNationalIDPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblPanelLastName
            // 
            this.tblPanelLastName.ColumnCount = 2;
            this.tblPanelLastName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tblPanelLastName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tblPanelLastName.Controls.Add(this.txtLastName, 0, 0);
            this.tblPanelLastName.Controls.Add(this.label5, 0, 0);
            this.tblPanelLastName.Location = new System.Drawing.Point(249, 3);
            this.tblPanelLastName.Name = "tblPanelLastName";
            this.tblPanelLastName.RowCount = 1;
            this.tblPanelLastName.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPanelLastName.Size = new System.Drawing.Size(240, 26);
            this.tblPanelLastName.TabIndex = 2;
            // 
            // txtLastName
            // 
            this.txtLastName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "LastName", true));
            this.txtLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchComponent.SetIsSearchable(txtLastName, true);
            this.txtLastName.Location = new System.Drawing.Point(101, 3);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(136, 20);
            this.txtLastName.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 26);
            this.label5.TabIndex = 11;
            this.label5.Text = "Last Name:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPanelFirstName
            // 
            this.tbPanelFirstName.ColumnCount = 2;
            this.tbPanelFirstName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tbPanelFirstName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tbPanelFirstName.Controls.Add(this.txtFirstName, 0, 0);
            this.tbPanelFirstName.Controls.Add(this.lableFirstName, 0, 0);
            this.tbPanelFirstName.Location = new System.Drawing.Point(3, 35);
            this.tbPanelFirstName.Name = "tbPanelFirstName";
            this.tbPanelFirstName.RowCount = 1;
            this.tbPanelFirstName.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbPanelFirstName.Size = new System.Drawing.Size(240, 26);
            this.tbPanelFirstName.TabIndex = 3;
            // 
            // txtFirstName
            // 
            this.txtFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FirstName", true));
            this.txtFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchComponent.SetIsSearchable(txtFirstName, true);
            this.txtFirstName.Location = new System.Drawing.Point(101, 3);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(136, 20);
            this.txtFirstName.TabIndex = 3;
            // 
            // lableFirstName
            // 
            this.lableFirstName.AutoSize = true;
            this.lableFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lableFirstName.Location = new System.Drawing.Point(3, 0);
            this.lableFirstName.Name = "lableFirstName";
            this.lableFirstName.Size = new System.Drawing.Size(92, 26);
            this.lableFirstName.TabIndex = 10;
            this.lableFirstName.Text = "First Name:";
            this.lableFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPaneDOB
            // 
            this.tbPaneDOB.ColumnCount = 2;
            this.tbPaneDOB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbPaneDOB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tbPaneDOB.Controls.Add(this.label4, 0, 0);
            this.tbPaneDOB.Controls.Add(this.dtpDOB, 1, 0);
            this.tbPaneDOB.Location = new System.Drawing.Point(249, 35);
            this.tbPaneDOB.Name = "tbPaneDOB";
            this.tbPaneDOB.RowCount = 1;
            this.tbPaneDOB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbPaneDOB.Size = new System.Drawing.Size(240, 26);
            this.tbPaneDOB.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 26);
            this.label4.TabIndex = 9;
            this.label4.Text = "DOB:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpDOB
            // 
            this.dtpDOB.AllowNull = true;
            this.dtpDOB.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Birthdate", true));
            this.dtpDOB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.searchComponent.SetIsSearchable(dtpDOB, true);
            this.dtpDOB.Location = new System.Drawing.Point(103, 3);
            this.dtpDOB.Name = "dtpDOB";
            this.dtpDOB.Size = new System.Drawing.Size(134, 20);
            this.dtpDOB.TabIndex = 4;
            // 
            // tablePanelEmail
            // 
            this.tablePanelEmail.ColumnCount = 2;
            this.tablePanelEmail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tablePanelEmail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tablePanelEmail.Controls.Add(this.txtEmail, 0, 0);
            this.tablePanelEmail.Controls.Add(this.lblEmail, 0, 0);
            this.tablePanelEmail.Location = new System.Drawing.Point(3, 67);
            this.tablePanelEmail.Name = "tablePanelEmail";
            this.tablePanelEmail.RowCount = 1;
            this.tablePanelEmail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelEmail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tablePanelEmail.Size = new System.Drawing.Size(240, 26);
            this.tablePanelEmail.TabIndex = 5;
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Email", true));
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchComponent.SetIsSearchable(txtEmail, true);
            this.txtEmail.Location = new System.Drawing.Point(101, 3);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(136, 20);
            this.txtEmail.TabIndex = 5;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmail.Location = new System.Drawing.Point(3, 0);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(92, 26);
            this.lblEmail.TabIndex = 10;
            this.lblEmail.Text = "Email:";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tablePanelPrimary
            // 
            this.tablePanelPrimary.ColumnCount = 2;
            this.tablePanelPrimary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tablePanelPrimary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tablePanelPrimary.Controls.Add(this.txtPrimary, 0, 0);
            this.tablePanelPrimary.Controls.Add(this.label2, 0, 0);
            this.tablePanelPrimary.Location = new System.Drawing.Point(249, 67);
            this.tablePanelPrimary.Name = "tablePanelPrimary";
            this.tablePanelPrimary.RowCount = 1;
            this.tablePanelPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tablePanelPrimary.Size = new System.Drawing.Size(240, 26);
            this.tablePanelPrimary.TabIndex = 6;
            // 
            // txtPrimary
            // 
            this.txtPrimary.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Primary", true));
            this.txtPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchComponent.SetIsSearchable(txtPrimary, true);
            this.txtPrimary.Location = new System.Drawing.Point(101, 3);
            this.txtPrimary.Name = "txtPrimary";
            this.txtPrimary.Size = new System.Drawing.Size(136, 20);
            this.txtPrimary.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 26);
            this.label2.TabIndex = 10;
            this.label2.Text = "Primary:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // countriesBindingSource
            // 
            this.countriesBindingSource.DataMember = "Countries";
            this.countriesBindingSource.DataSource = this.bindingSource1;
            // 
            // statesBindingSource
            // 
            this.statesBindingSource.DataMember = "States";
            this.statesBindingSource.DataSource = this.bindingSource1;
            // 
            // peopleBindingSource
            // 
            this.peopleBindingSource.DataMember = "People";
            this.peopleBindingSource.DataSource = this.bindingSource1;
            // 
            // tbPanelMain
            // 
            this.tbPanelMain.ColumnCount = 2;
            this.tbPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tbPanelMain.Controls.Add(this.fenrovanGrid1, 0, 2);
            this.tbPanelMain.Controls.Add(this.lblResultsCount, 0, 1);
            this.tbPanelMain.Controls.Add(this.topFlowLayoutPanel, 0, 0);
            this.tbPanelMain.Controls.Add(this.buttonSearch, 1, 0);
            this.tbPanelMain.Controls.Add(this.bottomPanel, 0, 3);
            this.tbPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tbPanelMain.MinimumSize = new System.Drawing.Size(620, 300);
            this.tbPanelMain.Name = "tbPanelMain";
            this.tbPanelMain.RowCount = 4;
            this.tbPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbPanelMain.Size = new System.Drawing.Size(768, 300);
            this.tbPanelMain.TabIndex = 0;
            // 
            // fenrovanGrid1
            // 
            this.fenrovanGrid1.AllowUserToAddRows = false;
            this.fenrovanGrid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fenrovanGrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.fenrovanGrid1.AutoGenerateColumns = false;
            this.fenrovanGrid1.BackgroundColor = System.Drawing.Color.White;
            this.fenrovanGrid1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.fenrovanGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.fenrovanGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fenrovanGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nationalIdDataGridViewTextBoxColumn,
            this.CompleteName,
            this.DateOfBirth,
            this.Address1,
            this.Email,
            this.Primary});
            this.tbPanelMain.SetColumnSpan(this.fenrovanGrid1, 2);
            this.fenrovanGrid1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedPerson", true));
            this.fenrovanGrid1.DataSource = this.peopleBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.fenrovanGrid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.fenrovanGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fenrovanGrid1.EnterKeyPressed = null;
            this.fenrovanGrid1.GridColor = System.Drawing.SystemColors.Window;
            this.fenrovanGrid1.Location = new System.Drawing.Point(3, 163);
            this.fenrovanGrid1.MultiSelect = false;
            this.fenrovanGrid1.Name = "fenrovanGrid1";
            this.fenrovanGrid1.ReadOnly = true;
            this.fenrovanGrid1.RowHeadersVisible = false;
            this.fenrovanGrid1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fenrovanGrid1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.fenrovanGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fenrovanGrid1.ShowCellErrors = false;
            this.fenrovanGrid1.ShowCellToolTips = false;
            this.fenrovanGrid1.ShowEditingIcon = false;
            this.fenrovanGrid1.ShowRowErrors = false;
            this.fenrovanGrid1.Size = new System.Drawing.Size(762, 104);
            this.fenrovanGrid1.TabIndex = 8;
            this.fenrovanGrid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fenrovanGrid1_CellClick);
            this.fenrovanGrid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fenrovanGrid1_CellDoubleClick);
            this.fenrovanGrid1.SelectionChanged += new System.EventHandler(this.fenrovanGrid1_SelectionChanged);
            // 
            // nationalIdDataGridViewTextBoxColumn
            // 
            this.nationalIdDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nationalIdDataGridViewTextBoxColumn.DataPropertyName = "NationalId";
            this.nationalIdDataGridViewTextBoxColumn.HeaderText = "NationalId";
            this.nationalIdDataGridViewTextBoxColumn.Name = "nationalIdDataGridViewTextBoxColumn";
            this.nationalIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // CompleteName
            // 
            this.CompleteName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CompleteName.DataPropertyName = "Name";
            this.CompleteName.HeaderText = "Name";
            this.CompleteName.Name = "CompleteName";
            this.CompleteName.ReadOnly = true;
            // 
            // DateOfBirth
            // 
            this.DateOfBirth.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DateOfBirth.DataPropertyName = "Birthdate";
            this.DateOfBirth.HeaderText = "DOB";
            this.DateOfBirth.Name = "DateOfBirth";
            this.DateOfBirth.ReadOnly = true;
            // 
            // Address1
            // 
            this.Address1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Address1.DataPropertyName = "Address1";
            this.Address1.HeaderText = "Address";
            this.Address1.Name = "Address1";
            this.Address1.ReadOnly = true;
            // 
            // Email
            // 
            this.Email.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Email.DataPropertyName = "Email";
            this.Email.HeaderText = "Email";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            // 
            // Primary
            // 
            this.Primary.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Primary.DataPropertyName = "Primary";
            this.Primary.HeaderText = "Primary";
            this.Primary.Name = "Primary";
            this.Primary.ReadOnly = true;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSearch.Location = new System.Drawing.Point(690, 114);
            this.buttonSearch.MinimumSize = new System.Drawing.Size(50, 0);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 7;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // bottomPanel
            // 
            this.tbPanelMain.SetColumnSpan(this.bottomPanel, 2);
            this.bottomPanel.Controls.Add(this.buttonClose);
            this.bottomPanel.Controls.Add(this.buttonSelect);
            this.bottomPanel.Controls.Add(this.btnNext);
            this.bottomPanel.Controls.Add(this.btnPrevious);
            this.bottomPanel.Controls.Add(this.btnDetail);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomPanel.Location = new System.Drawing.Point(3, 273);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(762, 24);
            this.bottomPanel.TabIndex = 9;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(687, 1);
            this.buttonClose.MinimumSize = new System.Drawing.Size(50, 0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 13;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelect.Location = new System.Drawing.Point(525, 1);
            this.buttonSelect.MinimumSize = new System.Drawing.Size(50, 0);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 13;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // btnNext
            // 
            this.btnNext.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "CanNext", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnNext.Location = new System.Drawing.Point(85, 1);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 11;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "CanPrevious", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnPrevious.Location = new System.Drawing.Point(4, 1);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 10;
            this.btnPrevious.Text = "<";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetail.Location = new System.Drawing.Point(606, 1);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDetail.TabIndex = 12;
            this.btnDetail.Text = "Edit";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // PersonSearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbPanelMain);
            this.MinimumSize = new System.Drawing.Size(620, 300);
            this.Name = "PersonSearchControl";
            this.Size = new System.Drawing.Size(768, 300);
            this.Load += new System.EventHandler(this.PersonSearchControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.topFlowLayoutPanel.ResumeLayout(false);
            this.tbPanelNationalId.ResumeLayout(false);
            this.tbPanelNationalId.PerformLayout();
            this.tblPanelLastName.ResumeLayout(false);
            this.tblPanelLastName.PerformLayout();
            this.tbPanelFirstName.ResumeLayout(false);
            this.tbPanelFirstName.PerformLayout();
            this.tbPaneDOB.ResumeLayout(false);
            this.tbPaneDOB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOB)).EndInit();
            this.tablePanelEmail.ResumeLayout(false);
            this.tablePanelEmail.PerformLayout();
            this.tablePanelPrimary.ResumeLayout(false);
            this.tablePanelPrimary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peopleBindingSource)).EndInit();
            this.tbPanelMain.ResumeLayout(false);
            this.tbPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGrid1)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblResultsCount;
        public PersonSearchControl()
        {
            InitializeComponent();
            IsEditPersonVisible = true;
        }
        private System.Windows.Forms.BindingSource bindingSource1;
        private FENROVANListGrid fenrovanGrid1;
        private System.Windows.Forms.FlowLayoutPanel topFlowLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel tblPanelLastName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.TableLayoutPanel tbPaneDOB;
        private System.Windows.Forms.TableLayoutPanel tbPanelNationalId;
        private System.Windows.Forms.TableLayoutPanel tbPanelFirstName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelNationalIDPrefix;
        private FENROVANNatIdTextbox textBoxNationalIdPrefixFilter;
        private System.Windows.Forms.Label lableFirstName;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.BindingSource peopleBindingSource;
        private System.Windows.Forms.TableLayoutPanel tbPanelMain;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.BindingSource countriesBindingSource;
        private System.Windows.Forms.BindingSource statesBindingSource;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dtpDOB;
        private System.Windows.Forms.TableLayoutPanel tablePanelEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TableLayoutPanel tablePanelPrimary;
        private System.Windows.Forms.TextBox txtPrimary;
        private System.Windows.Forms.Label label2;
        private SearchComponent searchComponent;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompleteName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateOfBirth;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn Primary;
    }
}
