/*
 * Keeps one in-memory AdminData dataset and fills each group of tables from the database only the
 * first time it is needed, with a per-group flag so later reads return the cached rows. Each
 * public table property first runs the Init methods of the tables it depends on, so parent tables
 * are loaded before their children. Each save method sends pending row changes through a new table
 * adapter that uses the stored connection string, then accepts the changes; some saves also save
 * stock items and composites. Purchase saves turn delivery and on-order changes into stock level
 * adjustments, and stock level saves write a change-log row for each added or modified level
 * before updating.
 */
using eBay.Service.Core.Soap;
using talleNia.Data;
using talleNia.Data.AdminDataTableAdapters;
using System;
using System.Windows.Forms;

namespace talleNia.Base
{
    public class ApplicationData
    {
        //management flags for filling data (loading)
        private bool adminDataSupplierFilled = false;
        private bool adminDataLocationFilled = false;
        private bool adminStockItemsFilled = false;
        private bool adminPurchaseDataFilled = false;
        private bool adminStockLevelFilled = false;
        private bool adminCompositeStockFilled = false;
        private bool adminProductCategoryFilled = false;
        private bool adminConversionFilled = false;
        private bool adminPostageGroupFilled = false;
        private bool adminPostalServiceFilled = false;

        /// <summary>
        /// The single dataset that every property returns tables from; tables are filled and
        /// cleared in place, so a caller holding a table reference sees later reloads.
        /// </summary>
        AdminData data = new AdminData();
        /// <summary>
        /// Exposed only through TempSet; nothing in this class fills it.
        /// </summary>
        TempSets tempset = new TempSets();
        /// <summary>
        /// Initialised through OrderInit with the order management connection string each time
        /// OrderData is read.
        /// </summary>
        OrderManagement orderData = new OrderManagement();

        /// <summary>
        /// Supplies the insert command used by logStockChange.
        /// </summary>
        Commands commands = new Commands();

        /// <summary>
        /// Assigned to every table adapter and to the change-log connection before use; the order
        /// management string is passed only to OrderInit.
        /// </summary>
        string ConnectionString = "";
        string OrderManagementConnectionString = "";

        /// <summary>
        /// Nothing is loaded here; each table group is filled on the first access to a property
        /// that needs it.
        /// </summary>
        public ApplicationData(string connectionString, string orderManagementConnectionString)
        {
            ConnectionString = connectionString;
            OrderManagementConnectionString = orderManagementConnectionString;
        }

        public TempSets TempSet
        {
            get
            {
                return tempset;
            }
        }

        /// <summary>
        /// Returns the dataset without running any Init method, so tables that have not been
        /// requested yet may still be empty.
        /// </summary>
        public AdminData UnderlyingDataSet
        {
            get
            {
                return data;
            }
        }

        #region"Data access and update functions for the main data sets"

        //these may be loaded up as needed
        //dependencies
        public AdminData.SupplierDataTable Suppliers
        {
            // Stock items are loaded as well, so the item-supplier link rows are present alongside
            // the supplier rows; each Init does nothing after its first successful run.
            get
            {
                LocationInit();
                SupplierInit();
                StockItemsInit();
                return data.Supplier;
            }
        }

        /// <summary>
        /// The flag is set only after Fill returns, so if Fill throws the flag stays false and the
        /// next access tries again.
        /// </summary>
        private void SupplierInit()
        {
            if (!adminDataSupplierFilled)
            {
                SupplierTableAdapter adapterSupplier = new SupplierTableAdapter();
                adapterSupplier.Connection.ConnectionString = ConnectionString;
                adapterSupplier.Fill(data.Supplier);
                adapterSupplier.Connection.Close();
                adminDataSupplierFilled = true;
            }
        }

        public bool SupplierHasChanges
        {
            get
            {
                // EndEdit commits any proposed values still open on a row, for example from a
                // bound grid, so GetChanges counts them.
                foreach (System.Data.DataRow row in data.Supplier.Rows)
                {
                    row.EndEdit();
                }
                // GetChanges returns null when no row matches any of the listed states, so null
                // means there is nothing to save.
                if (data.Supplier.GetChanges(System.Data.DataRowState.Detached | System.Data.DataRowState.Added | System.Data.DataRowState.Deleted | System.Data.DataRowState.Modified) != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Suppliers are written first, then StockItemsSaveChanges writes composites, stock items
        /// and the item-location and item-supplier links.
        /// </summary>
        public void SupplierSaveChanges()
        {
            SupplierTableAdapter adapterSupplier = new SupplierTableAdapter();
            adapterSupplier.Connection.ConnectionString = ConnectionString;
            adapterSupplier.Update(data.Supplier);
            adapterSupplier.Connection.Close();
            // AcceptChanges marks every remaining row as unchanged, so SupplierHasChanges reports
            // false until the next edit.
            data.Supplier.AcceptChanges();
            StockItemsSaveChanges();
        }

        //dependencies
        public AdminData.StockLocationDataTable Locations
        {
            get
            {
                // Loads the same three groups as Suppliers, with suppliers filled before
                // locations.
                SupplierInit();
                LocationInit();
                StockItemsInit();
                return data.StockLocation;
            }
        }
        private void LocationInit()
        {
            if (!adminDataLocationFilled)
            {
                StockLocationTableAdapter adapterStockLocation = new StockLocationTableAdapter();
                adapterStockLocation.Connection.ConnectionString = ConnectionString;
                adapterStockLocation.Fill(data.StockLocation, null);
                adminDataLocationFilled = true;
                adapterStockLocation.Connection.Close();
            }
        }

        public bool LocationHasChanges
        {
            get
            {
                foreach (System.Data.DataRow row in data.StockLocation.Rows)
                {
                    row.EndEdit();
                }
                if (data.StockLocation.GetChanges(System.Data.DataRowState.Detached | System.Data.DataRowState.Added | System.Data.DataRowState.Deleted | System.Data.DataRowState.Modified) != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public void LocationSaveChanges()
        {
            StockLocationTableAdapter adapterStockLocation = new StockLocationTableAdapter();
            adapterStockLocation.Connection.ConnectionString = ConnectionString;
            adapterStockLocation.Update(data.StockLocation);
            adapterStockLocation.Connection.Close();
            data.StockLocation.AcceptChanges();
            StockItemsSaveChanges();
        }

        //dependencies
        public AdminData.StockItemDataTable StockItems
        {
            // Also loads postage groups and composites, so the returned table comes with those
            // related tables filled.
            get
            {
                SupplierInit();
                LocationInit();
                PostageGroupInit();
                StockItemsInit();
                CompositeStockInit();        
                return data.StockItem;
            }
        }

        /// <summary>
        /// Runs RefreshPostageGroups only once; calling RefreshPostageGroups directly reloads both
        /// tables again whenever it is called.
        /// </summary>
        private void PostageGroupInit()
        {
            if (!adminPostageGroupFilled)
            {
                RefreshPostageGroups();
            }
        }

        /// <summary>
        /// One flag covers both tables, so whichever of PostalServices or PostagePPI is read first
        /// loads both.
        /// </summary>
        private void PostalServiceInit()
        {
            if (!adminPostalServiceFilled)
            {
                PostalServicesTableAdapter adapter = new PostalServicesTableAdapter();
                adapter.Connection.ConnectionString = ConnectionString;
                adapter.Fill(data.PostalServices);
                adapter.Connection.Close();
                
                //table loading sequence is important
                //make sure dependent tables are filled before filling subjected table
                PostagePPITableAdapter adapterPPI = new PostagePPITableAdapter();
                adapterPPI.Connection.ConnectionString = ConnectionString;
                adapterPPI.Fill(data.PostagePPI);
                adapterPPI.Connection.Close();
                
                adminPostalServiceFilled = true;
            }
        }


        public AdminData.PostalServicesDataTable PostalServices
        {
            get
            {
                PostalServiceInit();
                return data.PostalServices;
            }
        }


        public AdminData.PostagePPIDataTable PostagePPI
        {
            get
            {
                PostalServiceInit();
                return data.PostagePPI;
            }
        }

        /// <summary>
        /// Services are written before PPI rows; there is no AcceptChanges call after it, so row
        /// states are left as Update leaves them.
        /// </summary>
        public void PostalServiceSaveChanges()
        {
            PostalServicesTableAdapter adapter = new PostalServicesTableAdapter();
            adapter.Connection.ConnectionString = ConnectionString;
            adapter.Update(data.PostalServices);
            adapter.Connection.Close();

            PostagePPITableAdapter adapterPPI = new PostagePPITableAdapter();
            adapterPPI.Connection.ConnectionString = ConnectionString;
            adapterPPI.Update(data.PostagePPI);
            adapterPPI.Connection.Close();
        }

        /// <summary>
        /// Package types are written before package groups, the reverse of the fill order in
        /// RefreshPostageGroups.
        /// </summary>
        public void PostageGroupSaveChanges()
        {
            PackageTypesTableAdapter adapterType = new PackageTypesTableAdapter();
            adapterType.Connection.ConnectionString = ConnectionString;
            adapterType.Update(data.PackageTypes);
            adapterType.Connection.Close();
            data.PackageTypes.AcceptChanges();

            PackageGroupsTableAdapter adapter = new PackageGroupsTableAdapter();
            adapter.Connection.ConnectionString = ConnectionString;
            adapter.Update(data.PackageGroups);
            adapter.Connection.Close();
            data.PackageGroups.AcceptChanges();
        }

        public AdminData.PackageGroupsDataTable PackageGroups
        {
            get
            {
                PostageGroupInit();
                return data.PackageGroups;
            }
        }

        public AdminData.PackageTypesDataTable PackageTypes
        {
            get
            {
                PostageGroupInit();
                return data.PackageTypes;
            }
        }

        /// <summary>
        /// Discards any unsaved edits in both tables and reloads them from the database; types are
        /// cleared before groups and filled after them.
        /// </summary>
        public void RefreshPostageGroups()
        {
            data.PackageTypes.Clear();
            data.PackageGroups.Clear();

            PackageGroupsTableAdapter adapter = new PackageGroupsTableAdapter();
            adapter.Connection.ConnectionString = ConnectionString;
            adapter.Fill(data.PackageGroups);
            adapter.Connection.Close();

            PackageTypesTableAdapter adapterType = new PackageTypesTableAdapter();
            adapterType.Connection.ConnectionString = ConnectionString;
            adapterType.Fill(data.PackageTypes);
            adapterType.Connection.Close();

            // Setting the flag here makes later PostageGroupInit calls skip the reload.
            adminPostageGroupFilled = true;
        }

        private void ProductCategoryInit()
        {
            if (!adminProductCategoryFilled)
            {
                ProductCategoriesTableAdapter adapter = new ProductCategoriesTableAdapter();
                adapter.Connection.ConnectionString = ConnectionString;
                adapter.Fill(data.ProductCategories);
                adapter.Connection.Close();
                adminProductCategoryFilled = true;
            }
        }

        /// <summary>
        /// Returns the first category row and creates one named Default when the table is empty, so
        /// a caller always gets a row back if the save succeeds.
        /// </summary>
        public AdminData.ProductCategoriesRow defaultProductCategory()
        {
            // Reading ProductCategory runs ProductCategoryInit first, so the count reflects the
            // database on the first call.
            if (ProductCategory.Count > 0)
            {
                // First means first in the order the rows were filled; this code applies no
                // sorting.
                return (AdminData.ProductCategoriesRow)ProductCategory.Rows[0];       
            }
            else
            {
                // With an empty table, this adds one row with a new Guid and the name Default; it
                // is saved and then the table is read back.
                AdminData.ProductCategoriesRow pcr = ProductCategory.AddProductCategoriesRow(Guid.NewGuid(), "Default");
                ProductCategorySaveChanges();
                // Clearing the flag makes ProductCategoryInit run Fill again, so the row is
                // reloaded from the database before Rows[0] is returned.
                adminProductCategoryFilled = false;
                ProductCategoryInit();
                return (AdminData.ProductCategoriesRow)ProductCategory.Rows[0];
            }
        }

        public AdminData.ProductCategoriesDataTable ProductCategory
        {
            get
            {
                ProductCategoryInit();
                return data.ProductCategories;
            }
        }

        public void ProductCategorySaveChanges()
        {
            ProductCategoriesTableAdapter adapter = new ProductCategoriesTableAdapter();
            adapter.Connection.ConnectionString = ConnectionString;
            adapter.Update(data.ProductCategories);
            adapter.Connection.Close();
            data.ProductCategories.AcceptChanges();
        }

        /// <summary>
        /// Loads on first read with its own flag and no dependent tables, unlike the other groups
        /// that use a separate Init method.
        /// </summary>
        public AdminData.ConversionsDataTable Conversions
        {
            get
            {
                if (!adminConversionFilled)
                {
                    ConversionsTableAdapter adapter = new ConversionsTableAdapter();
                    adapter.Connection.ConnectionString = ConnectionString;
                    adapter.Fill(data.Conversions);
                    adapter.Connection.Close();
                    adminConversionFilled = true;
                }
                return data.Conversions;
            }
        }

        public void ConversionsSaveChanges()
        {
            ConversionsTableAdapter adapter = new ConversionsTableAdapter();
            adapter.Connection.ConnectionString = ConnectionString;
            adapter.Update(data.Conversions);
            adapter.Connection.Close();
            data.Conversions.AcceptChanges();
        }

        /// <summary>
        /// Categories are loaded first, then stock items, item locations and item suppliers in that
        /// order; one flag covers all three tables, while suppliers and locations are left to the
        /// callers' own Init calls.
        /// </summary>
        private void StockItemsInit()
        {
            if (!adminStockItemsFilled)
            {
                ProductCategoryInit();

                StockItemTableAdapter adapter = new StockItemTableAdapter();
                adapter.Connection.ConnectionString = ConnectionString;
                adapter.Fill(data.StockItem);
                adapter.Connection.Close();

                ItemLocationTableAdapter adapter2 = new ItemLocationTableAdapter();
                adapter2.Connection.ConnectionString = ConnectionString;
                adapter2.Fill(data.ItemLocation);
                adapter2.Connection.Close();

                ItemSupplierTableAdapter adapter3 = new ItemSupplierTableAdapter();
                adapter3.Connection.ConnectionString = ConnectionString;
                adapter3.Fill(data.ItemSupplier);
                adapter3.Connection.Close();

                adminStockItemsFilled = true;
            }
        }

        /// <summary>
        /// Checks stock items, then item locations, then item suppliers, and returns at the first
        /// table that has changes; when that happens, rows in the tables after it do not get
        /// EndEdit.
        /// </summary>
        public bool StockItemHasChanges
        {
            get
            {
                System.Data.DataRow row;
                System.Data.DataTable changes;

                foreach (System.Data.DataRow row1 in data.StockItem.Rows)
                {
                    row = row1;
                    row.EndEdit();
                }
                changes = data.StockItem.GetChanges(System.Data.DataRowState.Detached | System.Data.DataRowState.Added | System.Data.DataRowState.Deleted | System.Data.DataRowState.Modified);
                if ( changes != null)
                {
                    return true;
                }
                else
                {

                    foreach (System.Data.DataRow row2 in data.ItemLocation.Rows)
                    {
                        row = row2;
                        row.EndEdit();
                    }
                    changes = data.ItemLocation.GetChanges(System.Data.DataRowState.Detached | System.Data.DataRowState.Added | System.Data.DataRowState.Deleted | System.Data.DataRowState.Modified );
                    if ( changes != null)
                    {
                        return true;
                    }
                    else
                    {
                        foreach (System.Data.DataRow row3 in data.ItemSupplier.Rows)
                        {
                            row = row3;
                            row.EndEdit();
                        }
                        changes = data.ItemSupplier.GetChanges(System.Data.DataRowState.Detached | System.Data.DataRowState.Added | System.Data.DataRowState.Deleted | System.Data.DataRowState.Modified);
                        if (changes != null)
                        {
                            return true;
                        }
                        else return false;
                    }
                }
            }
        }

        /// <summary>
        /// Composites are saved before the stock item table, then the location and supplier link
        /// tables; each table uses its own adapter and connection.
        /// </summary>
        public void StockItemsSaveChanges()
        {
            CompositeStockSaveChanges();

            StockItemTableAdapter adapter = new StockItemTableAdapter();
            adapter.Connection.ConnectionString = ConnectionString;
            adapter.Update(data.StockItem);
            adapter.Connection.Close();
            data.StockItem.AcceptChanges();

            ItemLocationTableAdapter adapter2 = new ItemLocationTableAdapter();
            adapter2.Connection.ConnectionString = ConnectionString;
            adapter2.Update(data.ItemLocation);
            adapter2.Connection.Close();
            data.ItemLocation.AcceptChanges();

            ItemSupplierTableAdapter adapter3 = new ItemSupplierTableAdapter();
            adapter3.Connection.ConnectionString = ConnectionString;
            adapter3.Update(data.ItemSupplier);
            adapter3.Connection.Close();
            data.ItemSupplier.AcceptChanges();
        }

        public bool CompositeStockHasChange
        {
            get
            {
                foreach (System.Data.DataRow row in data.StockComposite.Rows)
                {
                    row.EndEdit();
                }
                if (data.StockComposite.GetChanges(System.Data.DataRowState.Detached | System.Data.DataRowState.Added | System.Data.DataRowState.Deleted | System.Data.DataRowState.Modified ) != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private void CompositeStockInit()
        {
            if (!adminCompositeStockFilled)
            {
                StockCompositeTableAdapter adapter = new StockCompositeTableAdapter();
                adapter.Connection.ConnectionString = ConnectionString;
                adapter.Fill(data.StockComposite);
                adapter.Connection.Close();
                adminCompositeStockFilled = true;
            }
        }

        /// <summary>
        /// Loads suppliers, locations and stock items before composites, so the composite rows have
        /// their stock item rows available.
        /// </summary>
        public AdminData.StockCompositeDataTable ItemComposition
        {
            get
            {
                SupplierInit();
                LocationInit();
                StockItemsInit();
                CompositeStockInit();
                return data.StockComposite;
            }
        }

        public void CompositeStockSaveChanges()
        {
            StockCompositeTableAdapter adapter = new StockCompositeTableAdapter();
            adapter.Connection.ConnectionString = ConnectionString;
            adapter.Update(data.StockComposite);
            adapter.Connection.Close();
            data.StockComposite.AcceptChanges();
        }

        /// <summary>
        /// Rebuilds CompositionAuto for one item. It clears the table, follows the item's
        /// StockItem_StockComposite relation and adds one row per component with the component
        /// item's title and number, the quantity and fkStockConsistOf. Only composites are loaded
        /// here, so the stock item table must already be filled. An id not found in StockItem gives
        /// a null row, and the chained call then throws before the loop starts.
        /// </summary>
        public AdminData.CompositionAutoDataTable ItemCompositionRelation(Guid pkStockItemId)
        {
            CompositeStockInit();
            data.CompositionAuto.Clear();
            AdminData.StockCompositeRow[] compositionRows = data.StockItem.FindBypkStockItemID(pkStockItemId).GetStockCompositeRowsByStockItem_StockComposite();
            foreach (AdminData.StockCompositeRow scr in compositionRows)
            {
                // A composite row whose component item row is missing throws when the relation is
                // read; the message is shown and the loop goes on, so only that row is left out.
                try
                {
                    data.CompositionAuto.AddCompositionAutoRow(scr.StockItemRowByStockItem_StockComposite1.ItemTitle,
                    scr.StockItemRowByStockItem_StockComposite1.ItemNumber, scr.nQuantity, scr.fkStockConsistOf);
                }
                catch (Exception ex)
                {
                MessageBox.Show("Data error: broken relationship stock composition/stock item" + ex.ToString(), "Data error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
             }
            return data.CompositionAuto;
        }

        /// <summary>
        /// Returns the table without loading it; it is filled only by StockItemsInit.
        /// </summary>
        public AdminData.ItemSupplierDataTable ItemSupplier
        {
            get
            {
                return data.ItemSupplier;
            }
        }

        /// <summary>
        /// Returns the table without loading it; it is filled only by StockItemsInit.
        /// </summary>
        public AdminData.ItemLocationDataTable ItemLocation
        {
            get
            {
                return data.ItemLocation;
            }
        }

        /// <summary>
        /// Works like ItemCompositionRelation but runs no Init; it builds ItemLocationsAuto from
        /// the item's location links, taking the location text from each link's parent location
        /// row.
        /// </summary>
        public AdminData.ItemLocationsAutoDataTable StockItemLocationRelation(Guid pkStockItemId)
        {
            data.ItemLocationsAuto.Clear();
            AdminData.ItemLocationRow[] locationLinks = data.StockItem.FindBypkStockItemID(pkStockItemId).GetItemLocationRows();
            foreach (AdminData.ItemLocationRow ilr in locationLinks)
            {
                try
                {
                    data.ItemLocationsAuto.AddItemLocationsAutoRow(ilr.StockLocationRow.Location,
                        ilr.fkLocationId, ilr.fkStockItemId);
                }
                catch (Exception ex)
                {
                MessageBox.Show("Data error: broken relationship location/stock item" + ex.ToString(), "Data error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return data.ItemLocationsAuto;
        }

        /// <summary>
        /// Builds ItemSupplierAuto from the item's supplier links, taking the supplier name from
        /// each link's parent row; no table is loaded here.
        /// </summary>
        public AdminData.ItemSupplierAutoDataTable StockItemSupplierRelation(Guid pkStockItemId)
        {
            data.ItemSupplierAuto.Clear();
            AdminData.ItemSupplierRow[] supplierLinks = data.StockItem.FindBypkStockItemID(pkStockItemId).GetItemSupplierRows();
            foreach (AdminData.ItemSupplierRow isr in supplierLinks)
            {
                try
                {
                    data.ItemSupplierAuto.AddItemSupplierAutoRow(isr.SupplierRow.SupplierName, isr.fkStockItemId, isr.fkSupplierId);
                }
                catch (Exception ex)
                {
                MessageBox.Show("Data error: broken relationship supplier/stock item" + ex.ToString(), "Data error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return data.ItemSupplierAuto;
        }

        public AdminData.PurchaseUnDeliveredDataTable PurchaseUndelivered
        {
            get
            {
                PurchaseDataInit();
                return data.PurchaseUnDelivered;
            }
        }

        public AdminData.PurchaseItemDataTable PurchaseItems
        {
            get
            {
                PurchaseDataInit();
                return data.PurchaseItem;
            }
        }

        /// <summary>
        /// Clears both purchase tables before filling them again, so any unsaved purchase edits are
        /// lost.
        /// </summary>
        public void PurchaseDataReload()
        {
            adminPurchaseDataFilled = false;
            data.PurchaseItem.Clear();
            data.PurchaseUnDelivered.Clear();
            PurchaseDataInit();
        }

        /// <summary>
        /// Loads suppliers, locations, stock items and composites first so that the purchase rows
        /// have their related rows available.
        /// </summary>
        private void PurchaseDataInit()
        {
            if (!adminPurchaseDataFilled)
            {
                SupplierInit();
                LocationInit();
                StockItemsInit();
                CompositeStockInit();
                // The flag is set before the fills, so if a fill throws it is not retried until
                // PurchaseDataReload is called.
                adminPurchaseDataFilled = true;
                PurchaseUnDeliveredTableAdapter adapter = new PurchaseUnDeliveredTableAdapter();
                adapter.Connection.ConnectionString = ConnectionString;
                adapter.Fill(data.PurchaseUnDelivered);
                adapter.Connection.Close();
                PurchaseItemTableAdapter adapter2 = new PurchaseItemTableAdapter();
                adapter2.Connection.ConnectionString = ConnectionString;
                adapter2.Fill(data.PurchaseItem);
                adapter2.Connection.Close();
            }
        }

        /// <summary>
        /// The default overload applies the trigger, so stock levels are adjusted along with the
        /// purchase save.
        /// </summary>
        public void PurchaseSaveChanges()
        {
            PurchaseSaveChanges(true);
        }

        /// <summary>
        /// EndEdit runs first so that the trigger's GetChanges sees edits still open on rows. The
        /// trigger must run before Update, because Update and AcceptChanges reset the row states
        /// and the Original versions that the trigger reads. With applyTrigger false, purchases are
        /// saved without changing any stock level.
        /// </summary>
        public void PurchaseSaveChanges(bool applyTrigger)
        {
            foreach (System.Data.DataRow row in data.PurchaseUnDelivered.Rows)
            {
                row.EndEdit();
            }
            foreach (System.Data.DataRow row in data.PurchaseItem.Rows)
            {
                row.EndEdit();
            }
            if(applyTrigger)
            {
                Trigger_PurchaseUpdateDelivered();
            }

            PurchaseUnDeliveredTableAdapter adapter = new PurchaseUnDeliveredTableAdapter();
            adapter.Connection.ConnectionString = ConnectionString;
            adapter.Update(data.PurchaseUnDelivered);
            adapter.Connection.Close();
            data.PurchaseUnDelivered.AcceptChanges();

            PurchaseItemTableAdapter adapter2 = new PurchaseItemTableAdapter();
            adapter2.Connection.ConnectionString = ConnectionString;
            adapter2.Update(data.PurchaseItem);
            adapter2.Connection.Close();
            data.PurchaseItem.AcceptChanges();

            adminPurchaseDataFilled = true;
        }

        /// <summary>
        /// Writes one log row for each added or modified stock level, with its current quantity and
        /// value and empty tag and type strings. It has to run before the stock level Update,
        /// because after AcceptChanges no row reports a change.
        /// </summary>
        private void Trigger_StockChangeLog()
        {
            //Added and modified states needs attention
            AdminData.StockLevelDataTable changes = (AdminData.StockLevelDataTable)data.StockLevel.GetChanges( System.Data.DataRowState.Added | System.Data.DataRowState.Modified  );
            if (changes != null)
            {
                foreach (AdminData.StockLevelRow row in changes)
                {
                    logStockChange(row.fkStockItemId, row.fkStockLocationId, row.Quantity, row.CurrentStockValue, "", "");
                }
            }
        }

        /// <summary>
        /// For each added, deleted or modified purchase header, this finds its item rows and
        /// changes stock levels at the header's location by a quantity delta, an on-order delta and
        /// a cost delta that depend on each item's row state. It then always calls
        /// StockLevelSaveChanges.
        /// </summary>
        private void Trigger_PurchaseUpdateDelivered()
        {
            AdminData.PurchaseUnDeliveredDataTable changes = (AdminData.PurchaseUnDeliveredDataTable)data.PurchaseUnDelivered.GetChanges( System.Data.DataRowState.Added | System.Data.DataRowState.Deleted | System.Data.DataRowState.Modified);
            if (changes != null)
            {
                int q;
                int oo;
                double cost;
                bool delevered;
                Guid fkPurchaseId;
                Guid fkPurchasItemId;
                foreach (AdminData.PurchaseUnDeliveredRow row in changes)
                {
                    // The deltas start at zero for each changed purchase header.
                    q = 0;
                    oo = 0;
                    cost = 0;
                    delevered = false;
                    fkPurchaseId = new Guid();
                    fkPurchasItemId = new Guid();
                    // A deleted row's current values cannot be read, so the id and delivered flag
                    // come from the Original version.
                    if (row.RowState == System.Data.DataRowState.Deleted)
                    {
                        fkPurchaseId = (Guid)row["pkPurchaseID", System.Data.DataRowVersion.Original];
                        delevered = (bool)row["Delivered", System.Data.DataRowVersion.Original];
                    }
                    else
                    {
                        fkPurchaseId = row.pkPurchaseID;
                        delevered = row.Delivered;
                    }
                    // The loop runs over the live PurchaseItem table and not a copy of changes, so
                    // unchanged items under a changed header are visited too.
                    foreach (AdminData.PurchaseItemRow pir in data.PurchaseItem)
                    {
                        if (pir.RowState == System.Data.DataRowState.Deleted)
                        {
                            fkPurchasItemId = (Guid)pir["fkPurchasId", System.Data.DataRowVersion.Original];
                        }
                        else
                        {
                            fkPurchasItemId = pir.fkPurchasId;
                        }
                        if(fkPurchasItemId == fkPurchaseId)
                        {
                            // For a modified item, if the header has just been marked delivered,
                            // the received quantity goes into stock and the original quantity
                            // leaves on-order; for example, 5 units give q=5, oo=-5 and the item's
                            // cost. Otherwise only on-order moves by the change in quantity, so 5
                            // to 8 gives oo=+3. The original item and location ids are used to
                            // find the stock level row.
                            if (pir.RowState == System.Data.DataRowState.Modified)
                            {
                                if (!(bool)row["Delivered", System.Data.DataRowVersion.Original] && row.Delivered)
                                {
                                    q = (int)pir["Quantity"];
                                    oo = ((int)pir["Quantity", System.Data.DataRowVersion.Original]) * -1;
                                    cost = pir.Cost;
                                }
                                else
                                {
                                   oo = (int)pir["Quantity"] - (int)pir["Quantity", System.Data.DataRowVersion.Original]; 
                                }
                                UpdateStockLevel((Guid)pir["fkStockItemId", System.Data.DataRowVersion.Original],
                                    (Guid)row["fkLocationId", System.Data.DataRowVersion.Original], q, oo, cost);
                            }
                            // A new item adds its quantity and cost to stock if the header is
                            // delivered, or to on-order if it is not; for example, 4 units on an
                            // undelivered order give oo=4.
                            if (pir.RowState == System.Data.DataRowState.Added)
                            {
                                if (row.Delivered)
                                {
                                    q = pir.Quantity;
                                    cost = pir.Cost;
                                }
                                else
                                {
                                    oo = pir.Quantity;
                                }
                                UpdateStockLevel(pir.fkStockItemId, row.fkLocationId, q, oo, cost);
                            }
                           // A deleted item reverses what it added: with 4 units, delivered gives
                           // q=-4 and the negated original cost, and undelivered gives oo=-4.
                           if (pir.RowState == System.Data.DataRowState.Deleted)
                            {
                                if (delevered)
                                {
                                    q = ((int)pir["Quantity", System.Data.DataRowVersion.Original]) * -1;
                                    cost = Convert.ToDouble(pir["Cost", System.Data.DataRowVersion.Original]) * -1;
                                }
                                else
                                {
                                    oo = ((int)pir["Quantity", System.Data.DataRowVersion.Original]) * -1;
                                }
                                UpdateStockLevel((Guid)pir["fkStockItemId", System.Data.DataRowVersion.Original],
                                    (Guid)row["fkLocationId", System.Data.DataRowVersion.Original], q, oo, cost);
                            }
                            // An unchanged item under a delivered header moves its quantity from
                            // on-order into stock; for example, 3 units give q=3, oo=-3 and the
                            // item's cost.
                            if (pir.RowState == System.Data.DataRowState.Unchanged)
                            {
                                if (delevered)
                                {
                                    q = pir.Quantity;
                                    oo = pir.Quantity * -1;
                                    cost = pir.Cost;
                                    UpdateStockLevel(pir.fkStockItemId, row.fkLocationId, q, oo, cost);
                                }
                            }
                        }
                    }
                }
            }
            // Runs even when no purchase header changed, and it also logs and writes any other
            // pending stock level edits.
            StockLevelSaveChanges();
        }

        #region Data stock level access methods with accounting functions

        /// <summary>
        /// Dependencies are loaded only while stock levels are unloaded; once StockLevelInit has
        /// run, for example through UpdateStockLevel, this getter loads nothing else.
        /// </summary>
        public AdminData.StockLevelDataTable StockLevel
        {
            get
            {
                if (!adminStockLevelFilled)
                {
                    LocationInit();
                    SupplierInit();
                    StockItemsInit();
                    StockLevelInit();
                }
                return data.StockLevel;
            }
        }

        public bool StockLevelHasChanges
        {
            get
            {
                foreach (System.Data.DataRow row in data.StockLevel.Rows)
                {
                    row.EndEdit();
                }
                if (data.StockLevel.GetChanges(System.Data.DataRowState.Detached | System.Data.DataRowState.Added | System.Data.DataRowState.Deleted | System.Data.DataRowState.Modified) != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The flag is set before Fill, so if Fill throws the flag stays true. The table is not
        /// cleared first; because it has the item and location pair as its key, used by
        /// FindByfkStockItemIdfkStockLocationId, Fill merges the reloaded rows by that key.
        /// </summary>
        public void StockLevelInit()
        {
            if (!adminStockLevelFilled)
            {
                adminStockLevelFilled = true;
                StockLevelTableAdapter adapter = new StockLevelTableAdapter();
                adapter.Connection.ConnectionString = ConnectionString;
                adapter.Fill(data.StockLevel);
                adapter.Connection.Close();
            }
        }

        /// <summary>
        /// Forces Fill to run again on the existing rows without clearing them first.
        /// </summary>
        public void StockLevelRefill()
        {
            adminStockLevelFilled = false;
            StockLevelInit();
        }

        public void StockLevelSaveChanges()
        {
            StockLevelTableAdapter adapter = new StockLevelTableAdapter();
            adapter.Connection.ConnectionString = ConnectionString;
            // Logging happens on separate connections before Update, so log rows are already
            // written even if the Update that follows fails.
            Trigger_StockChangeLog();
            adapter.Update(data.StockLevel);
            adapter.Connection.Close();
            data.StockLevel.AcceptChanges();
        }

        /// <summary>
        /// Adds the deltas to the stock level row for this item and location, or creates that row
        /// with the deltas as its starting values. For example, Quantity 10 and OnOrder 5 with
        /// qty=5, onOrder=-5 and totalValue=20 become 15 and 0, and the value rises by 20. A new
        /// row needs the item and location rows to be found in their loaded tables.
        /// </summary>
        public void UpdateStockLevel(Guid fkStockItemId, Guid fkLocationId, int qty, int onOrder, double totalValue)
        {
            StockLevelInit();
            AdminData.StockLevelRow row = data.StockLevel.FindByfkStockItemIdfkStockLocationId(fkStockItemId, fkLocationId);
            if (row == null)
            {
                row = data.StockLevel.AddStockLevelRow(data.StockItem.FindBypkStockItemID(fkStockItemId),
                    data.StockLocation.FindBypkStockLocationId(fkLocationId), qty, onOrder, totalValue, 0, true);
            }
            else
            {
                row.Quantity += qty;
                row.OnOrder += onOrder;
                row.CurrentStockValue += totalValue;
            }
        }

        /// <summary>
        /// Opens a new connection for each call and inserts one change-log row stamped with
        /// DateTime.Now.
        /// </summary>
        public void logStockChange(Guid fkStockItemId, Guid fkLocationId, int StockNow, double stockValue, string changeTag, string changeType)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(ConnectionString);
            con.Open();
            System.Data.SqlClient.SqlCommand cmd = commands.InsertStockChangeLog(fkStockItemId, fkLocationId, DateTime.Now, StockNow, stockValue, changeTag, changeType);
            cmd.Connection = con;
            cmd.ExecuteNonQuery();
            con.Close();
        }
        #endregion

        #region Global Order mangement data access options

        /// <summary>
        /// Passes the order management connection string to OrderInit every time this property is
        /// read.
        /// </summary>
        public OrderManagement OrderData
        {
            get
            {
                orderData.OrderInit(OrderManagementConnectionString);
                return orderData;
            }
        }
        #endregion

        #endregion

        #region Global default settings

        /// <summary>
        /// Reading Locations loads suppliers, locations and stock items; the result is the id of
        /// the first location row, or Guid.Empty when there are none.
        /// </summary>
        public Guid defaultLocation
        {
            get
            {
                if (Locations.Rows.Count > 0)
                {
                    return (Guid)Locations.Rows[0]["pkStockLocationId"];
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }

        /// <summary>
        /// Returns the Guid stored in the global PROCESSING/DefaultLocation setting. A value that
        /// does not parse as a Guid is ignored by the empty catch, so the result is then
        /// Guid.Empty.
        /// </summary>
        public Guid defaultLocationForItem(Guid pkStockId, ApplicationBase appBase)
        {
            Guid ret = Guid.Empty;

            if (appBase.ApplicationSettings.GlobalStringSetting("PROCESSING", "DefaultLocation") != "")
            {
                try
                {
                    ret = new Guid(appBase.ApplicationSettings.GlobalStringSetting("PROCESSING", "DefaultLocation"));
                }
                catch
                { }
            }

            return ret;
        }
        #endregion
    }
}
