/*
 * Builds the packaging-group dialog's controls: a group list above a read-only, single-row-select
 * grid of that group's types, with a row of five text boxes and an Add button beneath it for
 * entering a new type. InitializeComponent also wires the list, text-box, button and form
 * Load/FormClosing events to their handlers, so it must run before the constructor binds data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace talleNia.Configs
{
    public partial class frmPackagingGroups : Form
    {
        /// <summary>
        /// True while the group list's data source is being set or a group row is deleted, so the
        /// selection handler does not reload the types in the middle of that change.
        /// </summary>
        bool binding = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows.Forms

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPackagingGroups));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.btnHelp = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnExit = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.groupTypes = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.btnDeleteType = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnSave = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this._dataView = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.PackageTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackageGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackageTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FromGramms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToGramms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackagingWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackagingCapacity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtWeightFrom = new System.Windows.Forms.TextBox();
            this.txtWeightTo = new System.Windows.Forms.TextBox();
            this.txtPackageWeight = new System.Windows.Forms.TextBox();
            this.txtCapacity = new System.Windows.Forms.TextBox();
            this.btnAddType = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNew = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lstPackagingGroups = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTypes.Panel)).BeginInit();
            this.groupTypes.Panel.SuspendLayout();
            this.groupTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dataView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.btnHelp,
            this.btnExit});
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.groupTypes);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonButton3);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnNew);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.lstPackagingGroups);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(564, 459);
            this.kryptonHeaderGroup1.TabIndex = 0;
            this.kryptonHeaderGroup1.Text = "Packaging Groups";
            this.kryptonHeaderGroup1.ValuesPrimary.Description = "";
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Packaging Groups";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroup1.ValuesPrimary.Image")));
            this.kryptonHeaderGroup1.ValuesSecondary.Description = "";
            this.kryptonHeaderGroup1.ValuesSecondary.Heading = "";
            this.kryptonHeaderGroup1.ValuesSecondary.Image = null;
            // 
            // btnHelp
            // 
            this.btnHelp.ExtraText = "";
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Text = "&Help";
            this.btnHelp.ToolTipImage = null;
            this.btnHelp.UniqueName = "B328B062BACF4427B328B062BACF4427";
            // 
            // btnExit
            // 
            this.btnExit.ExtraText = "";
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Text = "&Exit";
            this.btnExit.ToolTipImage = null;
            this.btnExit.UniqueName = "64ECF129777D43BD64ECF129777D43BD";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupTypes
            // 
            // 
            // groupTypes.Panel
            // 
            this.groupTypes.Panel.Controls.Add(this._dataView);
            this.groupTypes.Panel.Controls.Add(this.tableLayoutPanel1);
            this.groupTypes.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.btnDeleteType,
            this.btnSave});
            this.groupTypes.Location = new System.Drawing.Point(11, 168);
            this.groupTypes.Name = "groupTypes";
            this.groupTypes.Size = new System.Drawing.Size(540, 244);
            this.groupTypes.TabIndex = 6;
            this.groupTypes.Text = "Group";
            this.groupTypes.ValuesPrimary.Description = "";
            this.groupTypes.ValuesPrimary.Heading = "Group";
            this.groupTypes.ValuesPrimary.Image = null;
            this.groupTypes.ValuesSecondary.Description = "";
            this.groupTypes.ValuesSecondary.Heading = "";
            this.groupTypes.ValuesSecondary.Image = null;
            // 
            // btnDeleteType
            // 
            this.btnDeleteType.ExtraText = "";
            this.btnDeleteType.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteType.Image")));
            this.btnDeleteType.Text = "Delete Type";
            this.btnDeleteType.ToolTipImage = null;
            this.btnDeleteType.UniqueName = "F19BC08A0555492CF19BC08A0555492C";
            this.btnDeleteType.Click += new System.EventHandler(this.btnDeleteType_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            this.btnSave.ExtraText = "";
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Text = "Save Group";
            this.btnSave.ToolTipImage = null;
            this.btnSave.UniqueName = "75E3A8095DBD46CF75E3A8095DBD46CF";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // _dataView
            // 
            this._dataView.AllowUserToAddRows = false;
            this._dataView.AllowUserToDeleteRows = false;
            this._dataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PackageTypeId,
            this.PackageGroupId,
            this.PackageTitle,
            this.FromGramms,
            this.ToGramms,
            this.PackagingWeight,
            this.PackagingCapacity});
            this._dataView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this._dataView.Location = new System.Drawing.Point(0, 0);
            this._dataView.MultiSelect = false;
            this._dataView.Name = "_dataView";
            this._dataView.ReadOnly = true;
            this._dataView.RowHeadersVisible = false;
            this._dataView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._dataView.Size = new System.Drawing.Size(538, 181);
            this._dataView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this._dataView.TabIndex = 1;
            // 
            // PackageTypeId
            // 
            this.PackageTypeId.DataPropertyName = "PackageTypeId";
            this.PackageTypeId.HeaderText = "PackageTypeId";
            this.PackageTypeId.Name = "PackageTypeId";
            this.PackageTypeId.ReadOnly = true;
            this.PackageTypeId.Visible = false;
            // 
            // PackageGroupId
            // 
            this.PackageGroupId.DataPropertyName = "PackageGroupId";
            this.PackageGroupId.HeaderText = "PackageGroupId";
            this.PackageGroupId.Name = "PackageGroupId";
            this.PackageGroupId.ReadOnly = true;
            this.PackageGroupId.Visible = false;
            // 
            // PackageTitle
            // 
            this.PackageTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PackageTitle.DataPropertyName = "PackageTitle";
            this.PackageTitle.HeaderText = "Name";
            this.PackageTitle.Name = "PackageTitle";
            this.PackageTitle.ReadOnly = true;
            // 
            // FromGramms
            // 
            this.FromGramms.DataPropertyName = "FromGramms";
            this.FromGramms.HeaderText = "Weight From";
            this.FromGramms.Name = "FromGramms";
            this.FromGramms.ReadOnly = true;
            this.FromGramms.Width = 80;
            // 
            // ToGramms
            // 
            this.ToGramms.DataPropertyName = "ToGramms";
            this.ToGramms.HeaderText = "Weight To";
            this.ToGramms.Name = "ToGramms";
            this.ToGramms.ReadOnly = true;
            this.ToGramms.Width = 80;
            // 
            // PackagingWeight
            // 
            this.PackagingWeight.DataPropertyName = "PackagingWeight";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PackagingWeight.DefaultCellStyle = dataGridViewCellStyle1;
            this.PackagingWeight.HeaderText = "Packaging Weight";
            this.PackagingWeight.Name = "PackagingWeight";
            this.PackagingWeight.ReadOnly = true;
            // 
            // PackagingCapacity
            // 
            this.PackagingCapacity.DataPropertyName = "PackagingCapacity";
            this.PackagingCapacity.HeaderText = "Packaging Capacity";
            this.PackagingCapacity.Name = "PackagingCapacity";
            this.PackagingCapacity.ReadOnly = true;
            this.PackagingCapacity.Width = 120;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.08696F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.91304F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.Controls.Add(this.txtName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtWeightFrom, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtWeightTo, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPackageWeight, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCapacity, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAddType, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 181);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(538, 30);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Location = new System.Drawing.Point(3, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(150, 20);
            this.txtName.TabIndex = 0;
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.focusChange);
            // 
            // txtWeightFrom
            // 
            this.txtWeightFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeightFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWeightFrom.Location = new System.Drawing.Point(159, 3);
            this.txtWeightFrom.Name = "txtWeightFrom";
            this.txtWeightFrom.Size = new System.Drawing.Size(74, 20);
            this.txtWeightFrom.TabIndex = 1;
            this.txtWeightFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.focusChange);
            this.txtWeightFrom.TextChanged += new System.EventHandler(this.txtWeightFrom_TextChanged);
            // 
            // txtWeightTo
            // 
            this.txtWeightTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeightTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWeightTo.Location = new System.Drawing.Point(239, 3);
            this.txtWeightTo.Name = "txtWeightTo";
            this.txtWeightTo.Size = new System.Drawing.Size(75, 20);
            this.txtWeightTo.TabIndex = 2;
            this.txtWeightTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.focusChange);
            // 
            // txtPackageWeight
            // 
            this.txtPackageWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPackageWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPackageWeight.Location = new System.Drawing.Point(320, 3);
            this.txtPackageWeight.Name = "txtPackageWeight";
            this.txtPackageWeight.Size = new System.Drawing.Size(98, 20);
            this.txtPackageWeight.TabIndex = 3;
            this.txtPackageWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.focusChange);
            this.txtPackageWeight.TextChanged += new System.EventHandler(this.txtPackageWeight_TextChanged);
            // 
            // txtCapacity
            // 
            this.txtCapacity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCapacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCapacity.Location = new System.Drawing.Point(424, 3);
            this.txtCapacity.Name = "txtCapacity";
            this.txtCapacity.Size = new System.Drawing.Size(62, 20);
            this.txtCapacity.TabIndex = 4;
            this.txtCapacity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.focusChange);
            this.txtCapacity.TextChanged += new System.EventHandler(this.txtCapacity_TextChanged);
            // 
            // btnAddType
            // 
            this.btnAddType.Location = new System.Drawing.Point(492, 3);
            this.btnAddType.Name = "btnAddType";
            this.btnAddType.Size = new System.Drawing.Size(39, 24);
            this.btnAddType.TabIndex = 5;
            this.btnAddType.Text = "Add";
            this.btnAddType.Values.ExtraText = "";
            this.btnAddType.Values.Image = null;
            this.btnAddType.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAddType.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAddType.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAddType.Values.Text = "Add";
            this.btnAddType.Click += new System.EventHandler(this.btnAddType_Click);
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(342, 130);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton3.TabIndex = 4;
            this.kryptonButton3.Text = "&Delete";
            this.kryptonButton3.Values.ExtraText = "";
            this.kryptonButton3.Values.Image = null;
            this.kryptonButton3.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButton3.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButton3.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButton3.Values.Text = "&Delete";
            this.kryptonButton3.Click += new System.EventHandler(this.kryptonButton3_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(461, 130);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 25);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "&New";
            this.btnNew.Values.ExtraText = "";
            this.btnNew.Values.Image = null;
            this.btnNew.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNew.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNew.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNew.Values.Text = "&New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(11, 16);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(101, 19);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Text = "Packaging Groups";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Packaging Groups";
            // 
            // lstPackagingGroups
            // 
            this.lstPackagingGroups.FormattingEnabled = true;
            this.lstPackagingGroups.Location = new System.Drawing.Point(124, 16);
            this.lstPackagingGroups.Name = "lstPackagingGroups";
            this.lstPackagingGroups.Size = new System.Drawing.Size(427, 108);
            this.lstPackagingGroups.TabIndex = 0;
            this.lstPackagingGroups.SelectedIndexChanged += new System.EventHandler(this.lstPackagingGroups_SelectedIndexChanged);
            // 
            // frmPackagingGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 459);
            this.Controls.Add(this.kryptonHeaderGroup1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPackagingGroups";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Package Groups";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPackagingGroups_FormClosing);
            this.Load += new System.EventHandler(this.frmPackagingGroups_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupTypes.Panel)).EndInit();
            this.groupTypes.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupTypes)).EndInit();
            this.groupTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dataView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            this.ResumeLayout(false);

        }
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnHelp;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnExit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNew;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.ListBox lstPackagingGroups;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _dataView;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup groupTypes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtWeightFrom;
        private System.Windows.Forms.TextBox txtWeightTo;
        private System.Windows.Forms.TextBox txtPackageWeight;
        private System.Windows.Forms.TextBox txtCapacity;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddType;
        /// <summary>
        /// Must stay the grid's first column, because deleting a type reads Cells[0] of the
        /// selected row as its Guid.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PackageTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackageGroupId;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackageTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn FromGramms;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToGramms;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackagingWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackagingCapacity;
        /// <summary>
        /// Starts disabled; adding a type enables it and saving disables it again.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnSave;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnDeleteType;
        #endregion




    }
}
