/*
 * A modal picker dialog lets the user choose one stock row from a DataTable, either by item name
 * or by item number, through an autocompleting combo box. The user also enters a quantity and,
 * when the caller asks for it, a total cost. Pressing Enter moves focus from the combo to
 * quantity, then to cost, then runs the Select handler. On success, that handler fills ReturnKey,
 * Quantity and totalCost and sets DialogResult to OK, and the caller reads these public fields
 * afterwards.
 */
namespace talleNia.Windows
{
    using ComponentFactory.Krypton.Navigator;
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class selectStockItem : Form
    {
        /// <summary>
        /// The radio handlers bind the combo to this table, and btnOK_Click scans it by the
        /// ItemName or ItemNumber column and reads pkStockItemId as a Guid.
        /// </summary>
        private DataTable Data;
        private KryptonNavigator kryptonNavigator1;
        private KryptonPage kryptonPage2;
        public Guid ReturnKey;
        public int Quantity;
        /// <summary>
        /// Only written when the cost box is visible; otherwise it keeps its prior value, 0 for a
        /// fresh dialog.
        /// </summary>
        public double totalCost;
        private KryptonButton btnCancel;
        private KryptonButton btnOK;
        private KryptonLabel lblTotalCost;
        private KryptonLabel lblQuantity;
        private KryptonRadioButton chkItemNumber;
        private KryptonRadioButton chkItemTitle;
        private ComboBox comboSearchValue;
        private KryptonLabel kryptonLabel2;
        private TextBox txtTotalCost;
        private TextBox txtQuantity;
        private IContainer components = null;

        public selectStockItem(DataTable data, string title, bool showTotalCost)
        {
            this.InitializeComponent();
            // Data must be assigned before checking chkItemTitle, because that raises
            // chkItemTitle_CheckedChanged, which binds the combo to Data.
            this.Data = data;
            this.kryptonPage2.Text = title;
            this.chkItemTitle.Checked = true;
            this.txtTotalCost.Visible = showTotalCost;
            this.lblTotalCost.Visible = showTotalCost;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A quantity that fails to parse, including empty text, just refocuses the box and
                // keeps the dialog open, with no message.
                int.Parse(this.txtQuantity.Text);
            }
            catch
            {
                this.txtQuantity.Focus();
                return;
            }
            if (this.txtTotalCost.Visible)
            {
                try
                {
                    double.Parse(this.txtTotalCost.Text);
                }
                catch
                {
                    this.txtTotalCost.Focus();
                    return;
                }
            }
            string columnName = "ItemName";
            if (this.chkItemNumber.Checked)
            {
                columnName = "ItemNumber";
            }
            // The first matching row wins, so a duplicate name returns the earliest row. The
            // comparison ignores case, so typed "abc" matches a stored "ABC".
            foreach (DataRow row in this.Data.Rows)
            {
                if (row[columnName].ToString().ToUpper() == this.comboSearchValue.Text.ToUpper())
                {
                    this.ReturnKey = (Guid)row["pkStockItemId"];
                    this.Quantity = int.Parse(this.txtQuantity.Text);
                    if (this.txtTotalCost.Visible)
                    {
                        this.totalCost = double.Parse(this.txtTotalCost.Text);
                    }
                    this.DialogResult = DialogResult.OK;
                    return;
                }
            }
            // No row matched, so the dialog stays open for another try.
            MessageBox.Show("'" + this.comboSearchValue.Text + "' is not found in the list. Make sure you have select the item from the list or typed it correctly", "Not found in the list", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Both radio handlers fire when the choice switches; only the newly checked one rebinds,
        /// so the combo lists the column that will be searched.
        /// </summary>
        private void chkItemNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkItemNumber.Checked)
            {
                this.comboSearchValue.DataSource = this.Data;
                this.comboSearchValue.DisplayMember = "ItemNumber";
            }
        }

        private void chkItemTitle_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkItemTitle.Checked)
            {
                this.comboSearchValue.DataSource = this.Data;
                this.comboSearchValue.DisplayMember = "ItemName";
            }
        }

        private void comboSearchValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtQuantity.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel closes with Cancel through its DialogResult property, with no handler. The
        /// form has no border, so the navigator's close button is the other exit.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonNavigator1 = new KryptonNavigator();
            this.kryptonPage2 = new KryptonPage();
            this.txtTotalCost = new TextBox();
            this.txtQuantity = new TextBox();
            this.lblTotalCost = new KryptonLabel();
            this.lblQuantity = new KryptonLabel();
            this.chkItemNumber = new KryptonRadioButton();
            this.chkItemTitle = new KryptonRadioButton();
            this.comboSearchValue = new ComboBox();
            this.btnCancel = new KryptonButton();
            this.btnOK = new KryptonButton();
            this.kryptonLabel2 = new KryptonLabel();
            ((ISupportInitialize)this.kryptonNavigator1).BeginInit();
            ((ISupportInitialize)this.kryptonPage2).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((ISupportInitialize)this.lblTotalCost).BeginInit();
            ((ISupportInitialize)this.lblQuantity).BeginInit();
            ((ISupportInitialize)this.chkItemNumber).BeginInit();
            ((ISupportInitialize)this.chkItemTitle).BeginInit();
            ((ISupportInitialize)this.btnCancel).BeginInit();
            ((ISupportInitialize)this.btnOK).BeginInit();
            ((ISupportInitialize)this.kryptonLabel2).BeginInit();
            base.SuspendLayout();
            this.kryptonNavigator1.Button.CloseButton.ExtraText = "";
            this.kryptonNavigator1.Button.CloseButton.Image = null;
            this.kryptonNavigator1.Button.CloseButton.Text = "";
            this.kryptonNavigator1.Button.CloseButton.ToolTipImage = null;
            this.kryptonNavigator1.Button.CloseButton.UniqueName = "8CCAC9BF7F2A4FDC8CCAC9BF7F2A4FDC";
            this.kryptonNavigator1.Button.ContextButton.ExtraText = "";
            this.kryptonNavigator1.Button.ContextButton.Image = null;
            this.kryptonNavigator1.Button.ContextButton.Text = "";
            this.kryptonNavigator1.Button.ContextButton.ToolTipImage = null;
            this.kryptonNavigator1.Button.ContextButton.UniqueName = "D04F5B4954744041D04F5B4954744041";
            this.kryptonNavigator1.Button.NextButton.ExtraText = "";
            this.kryptonNavigator1.Button.NextButton.Image = null;
            this.kryptonNavigator1.Button.NextButton.Text = "";
            this.kryptonNavigator1.Button.NextButton.ToolTipImage = null;
            this.kryptonNavigator1.Button.NextButton.UniqueName = "3FA7DACEAD794BF63FA7DACEAD794BF6";
            this.kryptonNavigator1.Button.PreviousButton.ExtraText = "";
            this.kryptonNavigator1.Button.PreviousButton.Image = null;
            this.kryptonNavigator1.Button.PreviousButton.Text = "";
            this.kryptonNavigator1.Button.PreviousButton.ToolTipImage = null;
            this.kryptonNavigator1.Button.PreviousButton.UniqueName = "970113B882EF44F1970113B882EF44F1";
            this.kryptonNavigator1.Dock = DockStyle.Fill;
            this.kryptonNavigator1.Header.HeaderValuesPrimary.Description = "";
            this.kryptonNavigator1.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.kryptonNavigator1.Header.HeaderValuesPrimary.Image = null;
            this.kryptonNavigator1.Header.HeaderValuesSecondary.Description = "";
            this.kryptonNavigator1.Header.HeaderValuesSecondary.Heading = " ";
            this.kryptonNavigator1.Header.HeaderValuesSecondary.Image = null;
            this.kryptonNavigator1.Location = new Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.NavigatorMode = NavigatorMode.HeaderGroup;
            this.kryptonNavigator1.OverrideFocus.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonNavigator1.OverrideFocus.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonNavigator1.OverrideFocus.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonNavigator1.OverrideFocus.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonNavigator1.OverrideFocus.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonNavigator1.OverrideFocus.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonNavigator1.Pages.Add(this.kryptonPage2);
            this.kryptonNavigator1.SelectedIndex = 0;
            this.kryptonNavigator1.Size = new Size(0x27d, 0x115);
            this.kryptonNavigator1.StateCommon.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonNavigator1.StateCommon.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonNavigator1.StateCommon.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonNavigator1.StateCommon.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonNavigator1.StateCommon.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonNavigator1.StateCommon.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonNavigator1.StateDisabled.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonNavigator1.StateDisabled.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonNavigator1.StateDisabled.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonNavigator1.StateDisabled.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonNavigator1.StateDisabled.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonNavigator1.StateDisabled.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonNavigator1.StateNormal.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonNavigator1.StateNormal.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonNavigator1.StateNormal.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonNavigator1.StateNormal.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonNavigator1.StateNormal.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonNavigator1.StateNormal.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonNavigator1.StatePressed.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonNavigator1.StatePressed.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonNavigator1.StatePressed.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonNavigator1.StatePressed.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonNavigator1.StatePressed.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonNavigator1.StatePressed.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonNavigator1.StateSelected.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonNavigator1.StateSelected.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonNavigator1.StateSelected.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonNavigator1.StateSelected.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonNavigator1.StateSelected.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonNavigator1.StateSelected.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonNavigator1.StateTracking.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonNavigator1.StateTracking.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonNavigator1.StateTracking.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonNavigator1.StateTracking.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonNavigator1.StateTracking.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonNavigator1.StateTracking.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonNavigator1.TabIndex = 2;
            this.kryptonNavigator1.CloseAction += new EventHandler<CloseActionEventArgs>(this.kryptonNavigator1_CloseAction);
            this.kryptonPage2.Controls.Add(this.txtTotalCost);
            this.kryptonPage2.Controls.Add(this.txtQuantity);
            this.kryptonPage2.Controls.Add(this.lblTotalCost);
            this.kryptonPage2.Controls.Add(this.lblQuantity);
            this.kryptonPage2.Controls.Add(this.chkItemNumber);
            this.kryptonPage2.Controls.Add(this.chkItemTitle);
            this.kryptonPage2.Controls.Add(this.comboSearchValue);
            this.kryptonPage2.Controls.Add(this.btnCancel);
            this.kryptonPage2.Controls.Add(this.btnOK);
            this.kryptonPage2.Controls.Add(this.kryptonLabel2);
            this.kryptonPage2.MinimumSize = new Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.OverrideFocus.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonPage2.OverrideFocus.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonPage2.OverrideFocus.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonPage2.OverrideFocus.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonPage2.OverrideFocus.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonPage2.OverrideFocus.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonPage2.Size = new Size(0x27b, 0xe4);
            this.kryptonPage2.StateCommon.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonPage2.StateCommon.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonPage2.StateCommon.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonPage2.StateCommon.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonPage2.StateCommon.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonPage2.StateCommon.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonPage2.StateDisabled.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonPage2.StateDisabled.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonPage2.StateDisabled.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonPage2.StateDisabled.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonPage2.StateDisabled.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonPage2.StateDisabled.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonPage2.StateNormal.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonPage2.StateNormal.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonPage2.StateNormal.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonPage2.StateNormal.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonPage2.StateNormal.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonPage2.StateNormal.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonPage2.StatePressed.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonPage2.StatePressed.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonPage2.StatePressed.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonPage2.StatePressed.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonPage2.StatePressed.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonPage2.StatePressed.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonPage2.StateSelected.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonPage2.StateSelected.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonPage2.StateSelected.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonPage2.StateSelected.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonPage2.StateSelected.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonPage2.StateSelected.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonPage2.StateTracking.RibbonTab.TabDraw.BackColor1 = Color.Empty;
            this.kryptonPage2.StateTracking.RibbonTab.TabDraw.BackColor2 = Color.Empty;
            this.kryptonPage2.StateTracking.RibbonTab.TabDraw.BackColor3 = Color.Empty;
            this.kryptonPage2.StateTracking.RibbonTab.TabDraw.BackColor4 = Color.Empty;
            this.kryptonPage2.StateTracking.RibbonTab.TabDraw.BackColor5 = Color.Empty;
            this.kryptonPage2.StateTracking.RibbonTab.TabDraw.TextColor = Color.Empty;
            this.kryptonPage2.Text = "";
            this.kryptonPage2.TextDescription = "";
            this.kryptonPage2.TextTitle = "Select ";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "43891DCD1511403B43891DCD1511403B";
            this.txtTotalCost.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtTotalCost.Location = new Point(0x59, 0x7e);
            this.txtTotalCost.Name = "txtTotalCost";
            this.txtTotalCost.Size = new Size(0x61, 0x16);
            this.txtTotalCost.TabIndex = 12;
            this.txtTotalCost.Text = "0.00";
            this.txtTotalCost.TextChanged += new EventHandler(this.txtTotalCost_TextChanged);
            this.txtTotalCost.KeyDown += new KeyEventHandler(this.txtTotalCost_KeyDown);
            this.txtQuantity.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQuantity.Location = new Point(0x59, 0x53);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new Size(0x61, 0x16);
            this.txtQuantity.TabIndex = 11;
            this.txtQuantity.Text = "1";
            this.txtQuantity.TextChanged += new EventHandler(this.txtQuantity_TextChanged);
            this.txtQuantity.KeyDown += new KeyEventHandler(this.txtQuantity_KeyDown);
            this.lblTotalCost.Location = new Point(11, 126);
            this.lblTotalCost.Name = "lblTotalCost";
            this.lblTotalCost.Size = new Size(0x3b, 0x10);
            this.lblTotalCost.TabIndex = 10;
            this.lblTotalCost.Text = "Total cost";
            this.lblTotalCost.Values.ExtraText = "";
            this.lblTotalCost.Values.Image = null;
            this.lblTotalCost.Values.Text = "Total cost";
            this.lblQuantity.Location = new Point(11, 0x52);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new Size(0x34, 0x10);
            this.lblQuantity.TabIndex = 9;
            this.lblQuantity.Text = "Quantity";
            this.lblQuantity.Values.ExtraText = "";
            this.lblQuantity.Values.Image = null;
            this.lblQuantity.Values.Text = "Quantity";
            this.chkItemNumber.Location = new Point(0x92, 13);
            this.chkItemNumber.Name = "chkItemNumber";
            this.chkItemNumber.Size = new Size(0x56, 0x10);
            this.chkItemNumber.TabIndex = 8;
            this.chkItemNumber.Text = "Item number";
            this.chkItemNumber.Values.ExtraText = "";
            this.chkItemNumber.Values.Image = null;
            this.chkItemNumber.Values.Text = "Item number";
            this.chkItemNumber.CheckedChanged += new EventHandler(this.chkItemNumber_CheckedChanged);
            this.chkItemTitle.Location = new Point(11, 13);
            this.chkItemTitle.Name = "chkItemTitle";
            this.chkItemTitle.Size = new Size(0x45, 0x10);
            this.chkItemTitle.TabIndex = 7;
            this.chkItemTitle.Text = "Item Title";
            this.chkItemTitle.Values.ExtraText = "";
            this.chkItemTitle.Values.Image = null;
            this.chkItemTitle.Values.Text = "Item Title";
            this.chkItemTitle.CheckedChanged += new EventHandler(this.chkItemTitle_CheckedChanged);
            this.comboSearchValue.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboSearchValue.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboSearchValue.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.comboSearchValue.FormattingEnabled = true;
            this.comboSearchValue.Location = new System.Drawing.Point(0x59, 0x2c);
            this.comboSearchValue.Name = "comboSearchValue";
            this.comboSearchValue.Size = new Size(0x205, 0x18);
            this.comboSearchValue.TabIndex = 6;
            this.comboSearchValue.KeyDown += new KeyEventHandler(this.comboSearchValue_KeyDown);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(11, 0xb1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 0x19);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Values.ExtraText = "";
            this.btnCancel.Values.Image = null;
            this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancel.Values.Text = "&Cancel";
            this.btnOK.Location = new System.Drawing.Point(0x12e, 0xb1);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(90, 0x19);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "&Select";
            this.btnOK.Values.ExtraText = "";
            this.btnOK.Values.Image = null;
            this.btnOK.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOK.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOK.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOK.Values.Text = "&Select";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.kryptonLabel2.Location = new System.Drawing.Point(11, 0x31);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(0x2a, 0x10);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Text = "Select";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Select";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x27d, 0x115);
            base.Controls.Add(this.kryptonNavigator1);
            base.FormBorderStyle = FormBorderStyle.None;
            this.Name = "selectStockItem";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Item";
            ((ISupportInitialize)this.kryptonNavigator1).EndInit();
            ((ISupportInitialize)this.kryptonPage2).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            this.kryptonPage2.PerformLayout();
            ((ISupportInitialize)this.lblTotalCost).EndInit();
            ((ISupportInitialize)this.lblQuantity).EndInit();
            ((ISupportInitialize)this.chkItemNumber).EndInit();
            ((ISupportInitialize)this.chkItemTitle).EndInit();
            ((ISupportInitialize)this.btnCancel).EndInit();
            ((ISupportInitialize)this.btnOK).EndInit();
            ((ISupportInitialize)this.kryptonLabel2).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Closing from the navigator header reports Cancel, just as the Cancel button does.
        /// </summary>
        private void kryptonNavigator1_CloseAction(object sender, CloseActionEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void txtQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtTotalCost.Visible)
                {
                    this.txtTotalCost.Focus();
                }
                else
                {
                    // Without a cost box, Enter in quantity completes the selection; the handler
                    // ignores its null arguments.
                    this.btnOK_Click(null, null);
                }
            }
        }

        /// <summary>
        /// The box turns red while the text fails int.Parse; for example, "1.5" or empty text turns
        /// it red.
        /// </summary>
        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int.Parse(this.txtQuantity.Text);
                this.txtQuantity.BackColor = Color.White;
            }
            catch
            {
                this.txtQuantity.BackColor = Color.Red;
            }
        }

        private void txtTotalCost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnOK_Click(null, null);
            }
        }

        /// <summary>
        /// The same check applies to cost with double.Parse, which follows the current culture's
        /// number format.
        /// </summary>
        private void txtTotalCost_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double.Parse(this.txtTotalCost.Text);
                this.txtTotalCost.BackColor = Color.White;
            }
            catch
            {
                this.txtTotalCost.BackColor = Color.Red;
            }
        }
    }
}
