/*
 * Dialog for choosing the packaging and postal service of one PostageOrder and for working out its
 * postage cost. The constructor keeps the order and the ApplicationBase, then BindData fills the
 * combos from ApplicationData and selects the order's stored values while the binding flag is set,
 * so no cost lookup runs during setup. After that, each change to the packaging type, service,
 * country or item weight calls recalculateCost. That method adds the packaging weight to the item
 * weight and asks Packaging.PostageCost for a price. Save writes the choices through Packaging,
 * reloads the order for AlteredPostalOrder and closes the dialog with OK.
 */
namespace talleNia.Integration.DespatchExpress
{
    #region Using directives

    using System;
    using System.Data;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using System.Management;
    using ComponentFactory.Krypton.Toolkit;

    using talleNia.Classes;
    using talleNia.Data;
    using talleNia.Data.BL;
    using static talleNia.Data.AdminData;
    using talleNia.Base;


    #endregion Using directives

    public partial class ChoosePostageOrder : Form
    {
        #region Private Instance Fields

        /// <summary>
        /// Last cost returned by Packaging.PostageCost; stays -1 until recalculateCost gets past
        /// its guard.
        /// </summary>
        private double CalculatedPostage = -1;
        private PostageOrder PostalOrder;
        private ApplicationBase AppBase;
        /// <summary>
        /// True only while BindData runs; recalculateCost does nothing while it is set, so the
        /// selection events raised during setup cause no cost lookups.
        /// </summary>
        private bool binding = false;

        #endregion Private Instance Fields

        #region Public Instance Constructors

        public ChoosePostageOrder(PostageOrder postalOrder, ApplicationBase appBase)
        {
            InitializeComponent();
            PostalOrder = postalOrder;
            AppBase = appBase;
            BindData();
            
        }

        #endregion Public Instance Constructors

        #region Public Instance Properties

        /// <summary>
        /// After a successful save this is the order reloaded by Packaging.getPostalOrder, not the
        /// instance passed in.
        /// </summary>
        public PostageOrder AlteredPostalOrder 
        {
            get { return PostalOrder; }
        
        }


        #endregion Public Instance Properties

        private void BindData() 
        {
            binding = true;
            comboPackagingGroup.DisplayMember = "PackageCategory";
            comboPackagingGroup.ValueMember = "PackageCategoryID";
            comboPackagingGroup.DataSource = AppBase.ApplicationData.PackageGroups;

            comboPostalService.DataSource = AppBase.ApplicationData.PostalServices;
            comboPostalService.ValueMember = "pkPostalServiceId";
            comboPostalService.DisplayMember = "PostalServiceName";
            
            comboCountry.DataSource = AppBase.ApplicationData.OrderData.listOfCountries;
            comboCountry.ValueMember = "pkCountryId";
            comboCountry.DisplayMember = "cCountry";
            
            
            // Guid.Empty means no stored choice, so the combo keeps whatever item binding selected
            // first.
            if (PostalOrder.PostalService.ID != Guid.Empty)
            {
                comboPostalService.SelectedValue = PostalOrder.PostalService.ID;
            }
            
            if (PostalOrder.Weight.PackageGroupID != Guid.Empty)
            {
                comboPackagingGroup.SelectedValue = PostalOrder.Weight.PackageGroupID;
                // Called directly so the packaging type list is filtered to the stored group
                // before the stored PackageTypeID is selected below.
                comboPackagingGroup_SelectedIndexChanged(null, null);
                
            }
            if (PostalOrder.Weight.PackageTypeID != Guid.Empty)
            {
                comboPackagingType.SelectedValue = PostalOrder.Weight.PackageTypeID;
                
            }

            if (PostalOrder.Country != "")
            {
                for (int loop = 0; loop < comboCountry.Items.Count; loop++) 
                {
                    // Compares names ignoring case and trims only the order's country. The loop
                    // does not stop at a match, so if two rows match, the later one is selected.
                    if (((DataRowView)comboCountry.Items[loop]).Row["cCountry"].ToString().ToUpper() == PostalOrder.Country.Trim().ToUpper())
                    {
                        comboCountry.SelectedIndex = loop;
                    }
                }
            }

            txtOrderWeight.Text = PostalOrder.Weight.weight.ToString();
            txtCost.Text = PostalOrder.PostagePrice.ToString();

            // Called directly because recalculateCost is blocked while binding is true; the total
            // weight is shown, but txtCost keeps the stored price.
            recalculcateTotalWeight();
            binding = false;
        }

        private void comboPackagingGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Limits the package types to the selected group's ID, quoted as a string literal in
            // the filter, and sorts them by PackageTitle. The combo is rebound on every group
            // change, which raises the type combo's own selection event.
            DataView packageTypes = new DataView(AppBase.ApplicationData.PackageTypes,"PackageGroupId = '" + comboPackagingGroup.SelectedValue.ToString()
                            + "'", "PackageTitle" , DataViewRowState.CurrentRows);
                            
            comboPackagingType.DisplayMember = "PackageTitle";
            comboPackagingType.ValueMember = "PackageTypeId";
            comboPackagingType.DataSource = packageTypes;
        }

        private void comboPackagingType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is not a Guid when the filtered list is empty or nothing is selected,
            // so there is no row to look up.
            if (!(comboPackagingType.SelectedValue is Guid))
                return;
            PackageTypesRow packageRow = AppBase.ApplicationData.PackageTypes.FindByPackageTypeId((Guid)comboPackagingType.SelectedValue);

            if (packageRow != null)
            {
                lblPackagingWeigh.Text = packageRow.PackagingWeight.ToString();    
            }
            
            recalculateCost();
        }

        /// <summary>
        /// double.TryParse writes 0 when it fails, so blank or non-numeric text counts as 0.
        /// Example: item weight "250" and packaging weight "35" give a total of "285".
        /// </summary>
        void recalculcateTotalWeight()
        {
            double orderWeight = 0;
            double packageWeight = 0;
            double.TryParse(txtOrderWeight.Text, out orderWeight);
            double.TryParse(lblPackagingWeigh.Text, out packageWeight);
            lblTotalWeight.Text = (orderWeight + packageWeight).ToString();
        }

        void recalculateCost()
        {
            // The casts below need both a postal service and a country to be selected.
            if ((!binding)&&(comboPostalService.SelectedValue != null)
                &&(comboCountry.SelectedValue != null))
            {
                // Refreshes the total first, so the double.Parse of lblTotalWeight reads a number
                // this method has just formatted.
                recalculcateTotalWeight();
                txtCost.Text = Packaging.PostageCost((Guid)comboPostalService.SelectedValue,
                                               (Guid)comboCountry.SelectedValue,
                                               double.Parse(lblTotalWeight.Text), AppBase).ToString();

                CalculatedPostage = double.Parse(txtCost.Text);
            }
        }

        private void comboPostalService_SelectedIndexChanged(object sender, EventArgs e)
        {
            recalculateCost();
        }

        private void comboCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            recalculateCost();
        }

        private void txtOrderWeight_TextChanged(object sender, EventArgs e)
        {
            // Text that parses to a negative number skips the cost update.
            double orderWeight = -1;
            double.TryParse(txtOrderWeight.Text, out orderWeight);
            if (orderWeight >= 0)
            {
                recalculateCost();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each check shows a message and leaves the dialog open; only the final branch saves.
            if (comboPostalService.SelectedValue == null)
            {
                MessageBox.Show("You must select postal service before proceeding", "Postal service not selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (comboPackagingType.SelectedValue == null)
            {
                MessageBox.Show("You must select packaging type before proceeding", "Postal service not selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                double cost;
                double orderWeight;
                // Both fields must parse before anything is written; a cost from recalculateCost
                // or one typed by hand is accepted alike.
                if (!double.TryParse(txtCost.Text, out cost) || !double.TryParse(txtOrderWeight.Text, out orderWeight))
                {
                    MessageBox.Show("Cost and weight must be numbers", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Packaging.SavePostageOrder(PostalOrder.OrderId,
                                            (Guid)comboPostalService.SelectedValue,
                                            (Guid)comboPackagingType.SelectedValue,
                                            (Guid)comboCountry.SelectedValue,
                                            cost,
                                            orderWeight, AppBase);
                Guid currentPackagingType = PostalOrder.Weight.PackageTypeID;
                // Reloaded from storage so AlteredPostalOrder and PackagingEntry below work on the
                // saved values.
                PostalOrder = Packaging.getPostalOrder(PostalOrder.OrderId, AppBase);

                if (MessageBox.Show("Do you want to save this configuration for the future.\r\nNext order in with the same items and quantity will be using newly defined packaging type.",
                                            "Save packaging type details?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Runs only after the order has been saved, so an error here leaves the saved
                    // order in place and keeps the dialog open without a result.
                    Packaging.ErrorReturn reply = Packaging.PackagingEntry(PostalOrder, AppBase);
                    if (reply.error)
                    {
                        MessageBox.Show(reply.message, "Cannot update record", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                }
                


                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;

            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way returns DialogResult.Cancel to the caller.
            Close();
        }

        private void btnViewOrderDetails_Click(object sender, EventArgs e)
        {
            talleNia.Windows.frmProcessOrder frm = new talleNia.Windows.frmProcessOrder(AppBase, PostalOrder.OrderId, false);
            // The order window opens modally for viewing only, with its process button disabled.
            frm.btnProcess.Enabled = false;
            frm.ShowDialog();
        }

        private void btnViewTransactionDetails_Click(object sender, EventArgs e)
        {
            
                // Looks up the transaction by the order's ID; the viewer opens without blocking
                // this dialog.
                Data.OrderManagement.OrderTransactionRow transRow = AppBase.ApplicationData.OrderData.OrderTransaction.FindBypkOrderId(PostalOrder.OrderId);

                if (transRow != null) 
                {
                    talleNia.Windows.transactionViewer tv = new talleNia.Windows.transactionViewer(transRow.TransactionData);
                    tv.Show();

                }
                else 
                    MessageBox.Show("Transactional Data does not exist for this order", "No data", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        
    }
}
