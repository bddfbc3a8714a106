using System;
using System.Drawing;
using System.Windows.Forms;

namespace talleNia.Configs
{
    partial class frmPackagingGroups
    {
        private talleNia.Base.ApplicationBase AppBase;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        

        private System.ComponentModel.IContainer components = null;

        public frmPackagingGroups(talleNia.Base.ApplicationBase appBase)
        {
            InitializeComponent();
            AppBase = appBase;
            BindData();
        }

        private void BindData()
        {
            binding = true;
            lstPackagingGroups.DataSource = AppBase.ApplicationData.PackageGroups;
            lstPackagingGroups.DisplayMember = "PackageCategory";
            lstPackagingGroups.ValueMember = "PackageCategoryID";
            binding = false;
            if (lstPackagingGroups.Items.Count > 0)
            {
                lstPackagingGroups.SelectedIndex = 0;                
            }
            resetAddFields();
            lstPackagingGroups_SelectedIndexChanged(null, null);
        }

        void lstPackagingGroups_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lstPackagingGroups.Items.Count > 0 && !binding)
            {
                if (lstPackagingGroups.SelectedValue != null)
                {
                    showTypes((Guid)lstPackagingGroups.SelectedValue);
                }
            }
        }

        private void showTypes(Guid id)
        {
            _dataView.DataSource = talleNia.Data.BL.Packaging.getTypesForGroup(AppBase, id);
            resetAddFields();
        }

        private void frmPackagingGroups_Load(object sender, System.EventArgs e)
        {
            // Orders get their packaging from the default group's types, so the dialog opens on
            // that group (getDefaultPostageGroup creates it when there is none).
            lstPackagingGroups.SelectedValue = talleNia.Data.BL.Packaging.getDefaultPostageGroup(AppBase)["PackageCategoryID"];
        }

        private void txtPackageWeight_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void resetAddFields()
        {
            txtWeightFrom.Text = "0";
            txtWeightTo.Text = "0";
            txtPackageWeight.Text = "0";
            txtCapacity.Text = "0";
            txtName.Text = "";
        }

        private bool validate()
        {
            try
            {
                double test=double.Parse(txtWeightFrom.Text);
                txtWeightFrom.BackColor = Color.White;
            }
            catch
            {
                txtWeightFrom.Focus();
                txtWeightFrom.BackColor = Color.Red;
                return false;
            }
            try
            {
                double test=double.Parse(txtWeightTo.Text);
                txtWeightTo.BackColor = Color.White;
            }
            catch
            {
                txtWeightTo.Focus();
                txtWeightTo.BackColor = Color.Red;
                return false;
            }
            try
            {
                double test=double.Parse(txtPackageWeight.Text);
                txtPackageWeight.BackColor = Color.White;
            }
            catch
            {
                txtPackageWeight.Focus();
                txtPackageWeight.BackColor = Color.Red;
                return false;
            }
            try
            {
                double test=double.Parse(txtCapacity.Text);
                txtCapacity.BackColor = Color.White;
            }
            catch
            {
                txtCapacity.Focus();
                txtCapacity.BackColor = Color.Red;
                return false;
            }
            return true;
        }

        private void focusChange(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(!validate())
            {
                return;
            }
            if(e.KeyChar==13)
            {
                if(sender==txtName)
                {
                    txtWeightFrom.Focus();
                }
                else if(sender==txtWeightFrom)
                {
                    txtWeightTo.Focus();
                }
                else if(sender==txtWeightTo)
                {
                    txtPackageWeight.Focus();
                }
                else if(sender==txtPackageWeight)
                {
                    txtCapacity.Focus();
                }
                else if(sender==txtCapacity)
                {
                    btnAddType_Click(null, null);
                }
            }
        }

        private void txtWeightFrom_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void txtCapacity_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            talleNia.Windows.inputBoxWindow ib = new talleNia.Windows.inputBoxWindow(
                "New packaging group", "Enter new pakaging group","");
            if (ib.ShowDialog() == DialogResult.OK)
            { // At this time we have gotten the new group name
                // Unsaved package types are saved with the new group when the user says so.
                if (AppBase.ApplicationData.PackageTypes.GetChanges() == null || MessageBox.Show("You have made some changes to the data. Do you want to save the changes now?", "Save changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    AppBase.ApplicationData.PackageTypes.RejectChanges();
                }
                Guid newId = Guid.NewGuid();
                AppBase.ApplicationData.PackageGroups.AddPackageGroupsRow(newId, ib.txtInputBox.Text, false);
                lstPackagingGroups.SelectedValue = newId;
                AppBase.ApplicationData.PostageGroupSaveChanges();
            }
        }

        private void kryptonButton3_Click(object sender, System.EventArgs e)
        {
            if (lstPackagingGroups.SelectedValue == null)
            {
                return;
            }
            talleNia.Data.AdminData.PackageGroupsRow row = AppBase.ApplicationData.PackageGroups.FindByPackageCategoryID((Guid)lstPackagingGroups.SelectedValue);
            if (row != null)
            {
                if (MessageBox.Show("Delete package group " + row.PackageCategory, "Delete group", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (AppBase.ApplicationData.PackageTypes.GetChanges() == null || MessageBox.Show("You have made some changes to the data. Do you want to save the changes now?", "Save changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        AppBase.ApplicationData.PackageTypes.RejectChanges();
                    }
                    binding = true;
                    row.Delete();
                    binding = false;
                    AppBase.ApplicationData.PostageGroupSaveChanges();
                    lstPackagingGroups_SelectedIndexChanged(null, null);
                }
            }
        }

        private void btnAddType_Click(object sender, System.EventArgs e)
        {
            if (!validate())
            {
                return;
            }
            if (lstPackagingGroups.SelectedValue == null)
            {
                return;
            }
            // The next sections checks if the weight limits are within normal parameters
            talleNia.Data.BL.Packaging.ErrorReturn error = talleNia.Data.BL.Packaging.checkWeightLimits(
                double.Parse(txtWeightFrom.Text),
                double.Parse(txtWeightTo.Text),
                (Guid)lstPackagingGroups.SelectedValue,AppBase);
            if (error.error == true)
            {
                MessageBox.Show(error.message, "Weight limits", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (error.flag == 1)
                {
                    txtWeightFrom.Focus();
                }
                if (error.flag == 2)
                {
                    txtWeightTo.Focus();
                }
                return;
            }
            AppBase.ApplicationData.PackageTypes.AddPackageTypesRow(Guid.NewGuid(),
                AppBase.ApplicationData.PackageGroups.FindByPackageCategoryID((Guid)lstPackagingGroups.SelectedValue), 
                txtName.Text,
                double.Parse(txtWeightFrom.Text),
                double.Parse(txtWeightTo.Text),
                double.Parse(txtPackageWeight.Text),
                double.Parse(txtCapacity.Text));
            showTypes((Guid)lstPackagingGroups.SelectedValue);
            txtName.Focus();
            btnSave.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            AppBase.ApplicationData.PostageGroupSaveChanges();
            btnSave.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
        }

        private void btnDeleteType_Click(object sender, System.EventArgs e)
        {
            if (_dataView.SelectedRows.Count > 0)
            {
                Guid id = (Guid)_dataView.SelectedRows[0].Cells[0].Value;
                AppBase.ApplicationData.PackageTypes.FindByPackageTypeId(id).Delete();
                showTypes((Guid)lstPackagingGroups.SelectedValue);
            }
        }

        private void frmPackagingGroups_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            System.Data.DataTable changes=AppBase.ApplicationData.PackageGroups.GetChanges(System.Data.DataRowState.Added | System.Data.DataRowState.Modified | System.Data.DataRowState.Deleted | System.Data.DataRowState.Detached);
            bool changed=false;
            if(changes!=null)
            {
                changed=true;
            }
            changes=AppBase.ApplicationData.PackageTypes.GetChanges(System.Data.DataRowState.Added | System.Data.DataRowState.Modified | System.Data.DataRowState.Deleted | System.Data.DataRowState.Detached);
            if(changes!=null)
            {
                changed=true;
            }
            if(changed)
            {
                DialogResult r = MessageBox.Show("You have made some changes to the data. Do you want to save the changes now?", "Save, exit or cancel?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                {
                    AppBase.ApplicationData.PostageGroupSaveChanges();
                }
                else if (r == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else if (r == DialogResult.No)
                {
                    AppBase.ApplicationData.PackageGroups.RejectChanges();
                    AppBase.ApplicationData.PackageTypes.RejectChanges();
                }
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
