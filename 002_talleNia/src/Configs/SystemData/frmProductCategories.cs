/*
 * Lets the user add, rename and delete product categories in the in-memory ProductCategory table,
 * then either save or throw away those edits. The list box is bound to the table's default view,
 * so every edit shows up in the list at once. Deleting a category that still has stock items moves
 * those items to the default category, and reassignedStockItems records each item's first original
 * category. Exit rejects the table's changes and uses that record to put the moved items back.
 * FormClosing asks for confirmation whenever the table still holds pending changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using talleNia.Base;
using talleNia.Configs;
using talleNia.Windows;

namespace talleNia.Configs.SystemData
{
    public class frmProductCategories : Form
    {
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDelete;
        private ListBox lstProductCategories;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNew;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRename;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnSave;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnExit;
        private ApplicationBase AppBase;
        /// <summary>
        /// Maps each stock item moved by a delete to the category it was taken from, so Exit can
        /// undo the move; only the first move of an item is kept.
        /// </summary>
        private Dictionary<Data.AdminData.StockItemRow, Data.AdminData.ProductCategoriesRow> reassignedStockItems = new Dictionary<Data.AdminData.StockItemRow, Data.AdminData.ProductCategoriesRow>();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductCategories));
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lstProductCategories = new System.Windows.Forms.ListBox();
            this.btnDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRename = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNew = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSave = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnExit = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup1
            // 
            ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup.HeaderGroupButtonSpecCollection buttonSpecHeaderGroupCollection1 = this.kryptonHeaderGroup1.ButtonSpecs;
            ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] buttonSpecHeaderGroupArray1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
        this.btnSave,
        this.btnExit};
            ((ComponentFactory.Krypton.Toolkit.ButtonSpecCollection<ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup>)(buttonSpecHeaderGroupCollection1)).AddRange(buttonSpecHeaderGroupArray1);
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnNew);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnRename);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnDelete);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.lstProductCategories);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(516, 297);
            this.kryptonHeaderGroup1.TabIndex = 0;
            this.kryptonHeaderGroup1.Text = "Product Categories";
            this.kryptonHeaderGroup1.ValuesPrimary.Description = "";
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Product Categories";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            this.kryptonHeaderGroup1.ValuesSecondary.Description = "";
            this.kryptonHeaderGroup1.ValuesSecondary.Heading = "";
            this.kryptonHeaderGroup1.ValuesSecondary.Image = null;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(21, 20);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(107, 16);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Text = "Product Categories";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Product Categories";
            // 
            // lstProductCategories
            // 
            this.lstProductCategories.FormattingEnabled = true;
            this.lstProductCategories.Location = new System.Drawing.Point(144, 20);
            this.lstProductCategories.Name = "lstProductCategories";
            this.lstProductCategories.Size = new System.Drawing.Size(346, 160);
            this.lstProductCategories.TabIndex = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(144, 186);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 33);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Values.ExtraText = "";
            this.btnDelete.Values.Image = null;
            this.btnDelete.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDelete.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDelete.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDelete.Values.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRename
            // 
            this.btnRename.Location = new System.Drawing.Point(264, 186);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(90, 33);
            this.btnRename.TabIndex = 3;
            this.btnRename.Text = "Rename";
            this.btnRename.Values.ExtraText = "";
            this.btnRename.Values.Image = null;
            this.btnRename.Values.ImageStates.ImageCheckedNormal = null;
            this.btnRename.Values.ImageStates.ImageCheckedPressed = null;
            this.btnRename.Values.ImageStates.ImageCheckedTracking = null;
            this.btnRename.Values.Text = "Rename";
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(400, 186);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 33);
            this.btnNew.TabIndex = 4;
            this.btnNew.Text = "New";
            this.btnNew.Values.ExtraText = "";
            this.btnNew.Values.Image = null;
            this.btnNew.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNew.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNew.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNew.Values.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.ExtraText = "";
            this.btnSave.Image = global::talleNia.Properties.Resources.Save;
            this.btnSave.Text = "Save";
            this.btnSave.ToolTipImage = null;
            this.btnSave.UniqueName = "41EDCB2CBDFB453541EDCB2CBDFB4535";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.ExtraText = "";
            this.btnExit.Image = global::talleNia.Properties.Resources.Exit;
            this.btnExit.Text = "Exit";
            this.btnExit.ToolTipImage = null;
            this.btnExit.UniqueName = "4A25D2098A4A4A9B4A25D2098A4A4A9B";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmProductCategories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 297);
            this.Controls.Add(this.kryptonHeaderGroup1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductCategories";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Categories";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProductCategories_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent must run before BindData, because BindData sets properties on the
        /// list box it creates.
        /// </summary>
        public frmProductCategories(ApplicationBase appBase)
        {
            InitializeComponent();
            AppBase = appBase;
            BindData();
            
        }
        //Bind the data
        private void BindData()
        {
            
            // Binding to DefaultView means rows added, renamed or deleted through the table appear
            // in or leave the list with no rebinding.
            lstProductCategories.DataSource = AppBase.ApplicationData.ProductCategory.DefaultView;
            lstProductCategories.DisplayMember = "CategoryName";
            lstProductCategories.ValueMember = "CategoryId";
        }

        /// <summary>
        /// Adds a row with a fresh Guid key and the trimmed text; cancelling the dialog adds
        /// nothing.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            inputBoxWindow newInput = new inputBoxWindow("New product category", "Enter new product category", "");
            if (newInput.ShowDialog() == DialogResult.OK)
            {
                AppBase.ApplicationData.ProductCategory.AddProductCategoriesRow(Guid.NewGuid(),newInput.txtInputBox.Text.Trim());
            }
        }
        private void btnRename_Click(object sender, EventArgs e)
        {
            if (lstProductCategories.SelectedValue != null)
            {
                // SelectedValue holds the bound CategoryId, so it is cast to Guid to look up the
                // row.
                Data.AdminData.ProductCategoriesRow row = AppBase.ApplicationData.ProductCategory.FindByCategoryId((Guid)lstProductCategories.SelectedValue);
                inputBoxWindow newInput = new inputBoxWindow("Change product title", "Change product category",row.CategoryName);
                if (newInput.ShowDialog() == DialogResult.OK)
                {
                    row.CategoryName = newInput.txtInputBox.Text.Trim();
                }
            }
            
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstProductCategories.SelectedValue != null)
            {
                Data.AdminData.ProductCategoriesRow row = AppBase.ApplicationData.ProductCategory.FindByCategoryId((Guid)lstProductCategories.SelectedValue);
                //Make sure this guy does not have any stock it so...
                if (MessageBox.Show("Are you sure you want to delete product category" + row.CategoryName, "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // If the user declines the second prompt, nothing is moved and the category is
                    // not deleted.
                    if (row.GetStockItemRows().Length > 0)
                    {
                        if (MessageBox.Show("There are " + row.GetStockItemRows().Length.ToString() + " stock items assigned to this product category. These product will be reassigned to Default product category", "Proceed?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            foreach (Data.AdminData.StockItemRow su in row.GetStockItemRows())
                            {
                                // If an item was already moved during this session, its earlier
                                // original category is kept, so Exit restores the state from
                                // before the form opened.
                                if (!reassignedStockItems.ContainsKey(su))
                                    reassignedStockItems.Add(su, row);
                                su.ProductCategoriesRow = AppBase.ApplicationData.defaultProductCategory();
                            }
                            // The row is deleted only after its items point to the default
                            // category, so no stock item is left referring to a deleted category.
                            row.Delete();
                        }
                    }
                    else
                    {
                        row.Delete();
                    }
                }
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            AppBase.ApplicationData.ProductCategorySaveChanges();
            Close();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Rejecting first means the table has no pending changes when Close raises
            // FormClosing, so no prompt appears. Deleted rows come back, and rows added in this
            // session become Detached.
            AppBase.ApplicationData.ProductCategory.RejectChanges();
            foreach (KeyValuePair<Data.AdminData.StockItemRow, Data.AdminData.ProductCategoriesRow> pair in reassignedStockItems)
            {
                // Items whose original category was added and then deleted in this session stay on
                // the default category, because that row is now Detached.
                if (pair.Value.RowState != DataRowState.Detached)
                    pair.Key.ProductCategoriesRow = pair.Value;
            }
            reassignedStockItems.Clear();
            Close();
        }
        /// <summary>
        /// GetChanges returns null when the table holds no added, deleted or modified rows.
        /// Otherwise, answering No cancels the close.
        /// </summary>
        private void frmProductCategories_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Check for changes and if they exist then  make sure user deliberatly clicks on cancel
            if (AppBase.ApplicationData.ProductCategory.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified) != null)
            {
                if (MessageBox.Show("You have made some changes to the data. Exit without saving changes", "Exit without saving changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }

        }
    }
}
