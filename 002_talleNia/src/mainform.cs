/*
 * Main window of the application. It builds one prototype screen control per navigation and ribbon
 * button, opens those screens as tabs when asked, and runs a chained background synchronisation of
 * payment accounts and eBay data. Each button carries its prototype in Tag. ExecuteControl and
 * ExecuteControlDataView clone that prototype and add it as a page of controlBag, unless a page
 * with the same title is already open. Sync stages run on worker threads and use Invoke to call
 * back to the form's thread: reportProgress updates the UI and syncKickOff starts the next stage.
 * The chain runs PAYPAL, then EBAY, then EBAYTRANSACT, and a report with progress 999 ends it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Security;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Reflection;

using System.Management;
using System.Net.Security;

using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using talleNia.Controls.Inventory;
using talleNia.Controls.Operations;
using talleNia.Controls.OrderManagement;
using talleNia.Controls.Dashboard;
using talleNia.controls.overview;
using talleNia.Windows;
using System.Xml.Serialization;
using System.Net.Mail;
using talleNia.Integration.eBayIntegration;
using talleNia.Integration.eBayUtility;
using talleNia.PaymentDirect;
using talleNia.Base;
using talleNia.Args;


namespace talleNia
{
    public partial class mainform : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by every screen control built in attachControlsToButtons and by every sync
        /// worker. The constructor may replace it, which is why the controls are only built after
        /// that point.
        /// </summary>
        private talleNia.Base.ApplicationBase applicationBase = new Base.ApplicationBase();
        /// <summary>
        /// Points at ReportProgressUI and is called through Invoke with (progress, message).
        /// Progress 999 marks a failure and 0 marks a finished stage.
        /// </summary>
        public DelegatePasteMessage reportProgress;
        private ArrayList loadedControls = new ArrayList();
        private ComponentFactory.Krypton.Ribbon.KryptonRibbon RibbonDashboard;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private KryptonPanel panelFill;
        private KryptonPanel kryptonPanel1;
        private KryptonNavigator navigatorOutlook;
        private ButtonSpecNavigator buttonSpecExpandCollapse;
        private KryptonPage navGroupManager;
        private KryptonPage navGroupDashboard;
        private KryptonPage navGroupOperations;
        private KryptonNavigator controlBag;
        private KryptonButton btnPurchase;
        private KryptonButton btnReturnItem;
        private KryptonButton btnScrapItem;
        private KryptonButton btnDisplaceStock;
        private KryptonButton btnAdjustStock;
        private KryptonPage navOrderManagement;
        private KryptonButton btnMakeStockItem;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonTab RibbonGroupOrderManagment;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup RibbonGroupNotificationIcon;
        private KryptonButton btnOutstandingOrders;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupLines kryptonRibbonGroupLines1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonTab RibbonGroupSettings;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupLabel lblProgress;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple btnAddressLabelTemplate;

        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnLabelTemplate;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnInvoicePrinterTemplate;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupCustomControl kryptonRibbonGroupCustomControl1;
        private System.Windows.Forms.ProgressBar IpnProgressBar;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup2;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple4;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnEmailTemplate;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnSync;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple2;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnNotifyIcon;
        /// <summary>
        /// Runs only while a sync stage is active. ReportProgressUI switches it off on a 0 or 999
        /// report.
        /// </summary>
        private System.Windows.Forms.Timer syncAnimator;
        /// <summary>
        /// Wraps SyncSystem so that a worker thread can start the next sync stage on the form's
        /// thread through Invoke.
        /// </summary>
        private StartSyncing syncKickOff;
        private KryptonButton btnProcessed;
        private KryptonButton btnSearchOrders;
        private KryptonButton btnNavSupplier;
        private KryptonButton btnNavStockItem;
        private KryptonButton btnNavComposition;
        private KryptonButton btnLocation;
        private KryptonButton btnMinimumStockLevel;
        private KryptonButton btnNewOrder;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonTab RibbonGroupInventory;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup5;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple7;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnStockItem32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnSupplier32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnLocations32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple8;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnCompositions32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnMinimumStockLevel32;
        private KryptonButton btnStockLevelDash;
        private KryptonButton btnStockConsume;
        private KryptonButton btnSalesDashboard;
        private KryptonButton btnPrimaryDashboard;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonTab RibbonGroupOperations;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup6;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple9;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnUndeliveredPurchases32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup7;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple10;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnMakeStockItem32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnAdjustStock32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnScrapItem32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnReturnPurchaseItem32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple11;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnDisplaceStock32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup9;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple13;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnPayPalSetup;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup8;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple12;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton8;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup groupCreateNewOrders;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple3;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnNewOrder32_1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup orderProcessingGroup;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple14;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnOutstandingOrders32_1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnProcessOrders32_1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupLines kryptonRibbonGroupLines3;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnProcessed32_1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnSearchOrders32_1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup3;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple5;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnApplicationSettings;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnConversions;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonQATButton btnHelp;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonQATButton btnDownloadUpdate;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonQATButton btnRegister;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonTab tabDashboard;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup4;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple6;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnDashboar32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnStockLevelDashboard32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnStockConsumption32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple15;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnSalesDashboard32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnEbayIntegrationConfig;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnDespatchExpress;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup10;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple16;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnNewUser;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple17;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnManifestPrinter;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple18;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnPrintManifest;
        private KryptonButton btnProductCategories;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton btnNewPurchaseOrder32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonQATButton btnOption;

        /// <summary>
        /// The loading window is closed only after every screen prototype exists and the home
        /// dashboard is open.
        /// </summary>
        public mainform(ApplicationLoadingWindow appLoad)
        {
            InitializeComponent();
            // The settings dialog opens once on this start, and then the flag is cleared so the
            // next start skips it. The data layer is built again from the settings entered there,
            // before the screens are made.
            if (applicationBase.ApplicationSettings.showConfig)
            {
                btnApplicationSettings_Click(null, null);
                applicationBase.ApplicationSettings.showConfig = false;
                applicationBase = new Base.ApplicationBase();
            }
            // Runs after any rebuild of applicationBase, so every prototype holds the instance
            // that is finally used.
            attachControlsToButtons();
            // Both delegates must exist before a sync can start, because the workers reach the UI
            // only through them.
            reportProgress = new DelegatePasteMessage(ReportProgressUI);
            syncKickOff = new StartSyncing(SyncSystem);
            // Opens the home dashboard through the same path as a button click. It depends on the
            // Tag set just above.
            ExecuteControl(btnPrimaryDashboard, null);
            appLoad.Close();
        }

        /// <summary>
        /// Each side-navigator button gets a new prototype control, and the matching ribbon button
        /// reuses that same object. Clicks on either button therefore produce clones with the same
        /// title, so they lead to the same single tab.
        /// </summary>
        private void attachControlsToButtons()
        {
            //Ribbon.Container.OrderManagement
            btnOutstandingOrders.Tag = new outstandingOrdersControl(applicationBase);
            btnProcessed.Tag = new processedOrderControl(applicationBase);
            btnSearchOrders.Tag = new orderSearchControl(applicationBase);
            btnNewOrder.Tag = new newOrderControl(applicationBase);

            //Ribbon.Container.Inventory
            btnNavStockItem.Tag = new stockItemControl(applicationBase);
            btnNavSupplier.Tag = new supplierControl(applicationBase);
            btnLocation.Tag = new locationControl(applicationBase);
            btnNavComposition.Tag = new compositionControl(applicationBase);
            btnMinimumStockLevel.Tag = new minimumStockLevelControl(applicationBase);

            //Ribbon.Container.Operations
            btnPurchase.Tag = new purchaseControl(applicationBase);
            btnReturnItem.Tag = new returnPurchaseItemControl(applicationBase);
            btnMakeStockItem.Tag = new makeStockItemControl(applicationBase);
            btnAdjustStock.Tag = new adjustStockLevelControl(applicationBase);
            btnScrapItem.Tag = new scrapItemControl(applicationBase);
            btnDisplaceStock.Tag = new displaceStockControl(applicationBase);

            //Ribbon.Container.Dashboard
            btnStockLevelDash.Tag = new stockLevelDashboard(applicationBase);
            btnSalesDashboard.Tag = new salesDashboard(applicationBase);
            btnStockConsume.Tag = new stockChangeDashboard(applicationBase);
            btnPrimaryDashboard.Tag = new homeDashboard(applicationBase);

            // These are shared references, not new controls. Any change to a prototype is seen
            // from both buttons.
            btnDashboar32.Tag = btnPrimaryDashboard.Tag;
            btnSalesDashboard32.Tag = btnSalesDashboard.Tag;
            btnStockLevelDashboard32.Tag = btnStockLevelDash.Tag;
            btnStockConsumption32.Tag = btnStockConsume.Tag;

            btnUndeliveredPurchases32.Tag = btnPurchase.Tag;
            btnReturnPurchaseItem32.Tag = btnReturnItem.Tag;
            btnMakeStockItem32.Tag = btnMakeStockItem.Tag;
            btnAdjustStock32.Tag = btnAdjustStock.Tag;
            btnScrapItem32.Tag = btnScrapItem.Tag;
            btnDisplaceStock32.Tag = btnDisplaceStock.Tag;

            btnNewOrder32_1.Tag = btnNewOrder.Tag;
            btnOutstandingOrders32_1.Tag = btnOutstandingOrders.Tag;
            btnProcessed32_1.Tag = btnProcessed.Tag;
            btnSearchOrders32_1.Tag = btnSearchOrders.Tag;

            // The one ribbon button whose prototype is not shared with a navigator button. It is
            // built with null as its second argument.
            btnNewPurchaseOrder32.Tag = new newPurchaseControl(applicationBase, null);

            btnStockItem32.Tag = btnNavStockItem.Tag;
            btnSupplier32.Tag = btnNavSupplier.Tag;
            btnLocations32.Tag = btnLocation.Tag;
            btnCompositions32.Tag = btnNavComposition.Tag;
            btnMinimumStockLevel32.Tag = btnMinimumStockLevel.Tag;
        }

        /// <summary>
        /// Switches the navigator between full and mini layouts and turns the arrow to point the
        /// way the next click will go.
        /// </summary>
        private void buttonSpecExpandCollapse_Click(object sender, System.EventArgs e)
        {
            if (navigatorOutlook.NavigatorMode == NavigatorMode.OutlookFull)
            {
                navigatorOutlook.NavigatorMode = NavigatorMode.OutlookMini;
                buttonSpecExpandCollapse.TypeRestricted = PaletteNavButtonSpecStyle.ArrowRight;
            }
            else
            {
                navigatorOutlook.NavigatorMode = NavigatorMode.OutlookFull;
                buttonSpecExpandCollapse.TypeRestricted = PaletteNavButtonSpecStyle.ArrowLeft;
            }
        }

        /// <summary>
        /// Selects the first page whose Text exactly equals the title. If no page matches, the
        /// selection stays as it was.
        /// </summary>
        private void selectPageByTitle(string title)
        {
            foreach (KryptonPage page in controlBag.Pages)
            {
                if (page.Text == title)
                {
                    controlBag.SelectedPage = page;
                    return;
                }
            }
        }

        /// <summary>
        /// Uses the same exact Text match as selectPageByTitle, so a true result here means
        /// selectPageByTitle will find a page.
        /// </summary>
        private bool isControlInTheBag(string title)
        {
            foreach (KryptonPage page in controlBag.Pages)
            {
                if (page.Text == title)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The sender's exact runtime type picks how its Tag is read. Example: a click on
        /// btnStockItem32 clones stockItemControl and adds a page under its title. A later click on
        /// btnNavStockItem clones the same prototype, finds that title already open and only
        /// selects the existing page; the second clone is never initialised or added.
        /// </summary>
        private void ExecuteControl(object sender, System.EventArgs e)
        {
            flatControl userControl = null;
            if (sender.GetType() == typeof(KryptonButton))
            {
                KryptonButton button = (KryptonButton)sender;
                // Cloning leaves the prototype in Tag unchanged, so it can be cloned again on
                // every later click.
                userControl = (flatControl)((flatControl)button.Tag).Clone();
            }
            else if (sender.GetType() == typeof(ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton))
            {
                ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton button = (ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton)sender;
                userControl = (flatControl)((flatControl)button.Tag).Clone();
            }
            if (!this.isControlInTheBag(userControl.title))
            {
                // The order matters: Init runs before the control goes on a page, the page Text is
                // set to the title that later lookups match, and bindData runs once the control is
                // on the page but before the page joins controlBag.
                userControl.Init();
                KryptonPage page1 = new KryptonPage();
                page1.Controls.Add(userControl);
                page1.Text = userControl.title;
                userControl.bindData();
                controlBag.Pages.Add(page1);
                controlBag.SelectedPage = page1;
            }
            else
            {
                selectPageByTitle(userControl.title);
            }
        }

        /// <summary>
        /// Works like ExecuteControl but for prototypes of type viewDataControl, with the same
        /// title-based reuse of open pages.
        /// </summary>
        private void ExecuteControlDataView(object sender, System.EventArgs e)
        {
            viewDataControl viewControl = null;

            if (sender.GetType() == typeof(KryptonButton))
            {
                KryptonButton button = (KryptonButton)sender;
                viewControl = (viewDataControl)((viewDataControl)button.Tag).Clone();
            }
            else if (sender.GetType() == typeof(ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton))
            {
                ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton button = (ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton)sender;
                viewControl = (viewDataControl)((viewDataControl)button.Tag).Clone();
            }
            if (!this.isControlInTheBag(viewControl.title))
            {
                viewControl.Init();
                KryptonPage page1 = new KryptonPage();
                page1.Controls.Add(viewControl);
                page1.Text = viewControl.title;
                viewControl.bindData();
                controlBag.Pages.Add(page1);
                controlBag.SelectedPage = page1;
            }
            else
            {
                selectPageByTitle(viewControl.title);
            }
        }

        /// <summary>
        /// Runs on a worker thread started by SyncSystem. It downloads payments for each enabled
        /// account in list order.
        /// </summary>
        private void startSyncing()
        {
            int nbProcessed=0;
            foreach (ipnAccount ipn in applicationBase.IpnAccountsList)
            {
                if (ipn.enabled)
                {
                    // Only enabled accounts are counted. A count of zero produces the "No accounts
                    // to check" message that ReportProgressUI matches word for word.
                    nbProcessed ++;
                    ipnWorker ipnIntegration = new ipnWorker(applicationBase);
                    ipnIntegration.ReportProgress +=new IpnSyncHandler(ipnProgress);
                    // Cleared before each attempt so that a failure report carries only the error
                    // from this attempt.
                    ipn.lastError = "";
                    if (!ipnIntegration.receivePayments(ipn))
                    {
                        // Invoke waits until the UI has handled the report. Returning here skips
                        // the remaining accounts and never starts the eBay stage.
                        this.Invoke(reportProgress, new object[] { 999,"Failed synchonization of account " + ipn.name + " Error message: " + ipn.lastError });
                        return;
                    }
                    else
                    {
                        // The timestamp changes only after a successful download for that account.
                        ipn.lastSyncronized = DateTime.Now;
                    }
                }
            }
            string message="Finished Syncronization";
            if (nbProcessed == 0)
            {
                message="No accounts to check";
            }
            
            this.Invoke(reportProgress, new object[] { 0, message });
            // Chains to the eBay stage. Because Invoke is synchronous, the finished report above,
            // including any set-up dialog it opens, is handled before this runs.
            this.Invoke(syncKickOff, new object[] { SyncType.EBAY });
        }

        /// <summary>
        /// Second sync stage, on its own worker thread. It moves to the transaction-queue stage
        /// only if downloadTransactions returns true.
        /// </summary>
        private void startSyncingeBay()
        {
            ebayTransactional eBayOrders = new ebayTransactional();
            eBayOrders.ReportProgress += new IpnSyncHandler(ipnProgress);
            bool status = eBayOrders.downloadTransactions(applicationBase);
            if (!status)
            {
                this.Invoke(reportProgress, new object[] {999, "Failed synchonization. Error message: "+ eBayOrders.LastError });
                return;
            }
            else
            {
                string message = "Finished Syncronization";
                this.Invoke(reportProgress, new object[] {0, message });
                this.Invoke(syncKickOff, new object[] { SyncType.EBAYTRANSACT });
            }
        }

        /// <summary>
        /// Last stage of the chain. It sends no final report of its own, so the UI hears from it
        /// only through the ReportProgress events raised while the queue is processed.
        /// </summary>
        private void startSyncingeBayUpdateTransact()
        {
            eBayTransactionQueueProcessor eBayQueueProcessor = new eBayTransactionQueueProcessor(applicationBase);
            eBayQueueProcessor.ReportProgress += new IpnSyncHandler(ipnProgress);
            eBayQueueProcessor.ProcessQueue();
        }

        /// <summary>
        /// Worker objects raise this event on their own thread, and Invoke moves the update onto
        /// the form's thread.
        /// </summary>
        private void ipnProgress(object o, IpnProgressEventArgs e)
        {
            this.Invoke(reportProgress, new object[] { e.Progress, e.Message});
        }

        /// <summary>
        /// Stages in chain order. Each stage's worker asks for the next one through syncKickOff.
        /// </summary>
        private enum SyncType
        {
            PAYPAL,
            EBAY,
            EBAYTRANSACT
        }
        
        /// <summary>
        /// Runs on the form's thread. It creates a thread for the requested stage and starts it
        /// only when a stage was chosen. Both eBay stages are skipped when the stored token equals
        /// the empty string, and the UI is then left in the state the previous stage's report
        /// produced.
        /// </summary>
        private void SyncSystem(SyncType syncType)
        {
            System.Threading.Thread syncThread = null;
            bool syncRequested = false;
            syncRequested = false;

            if (SyncType.PAYPAL == syncType)
            {
                // Sync Paypal.
                syncThread = new System.Threading.Thread(startSyncing);
                syncRequested = true;
            }
            else if (SyncType.EBAY == syncType)
            {
                // Sync EBay.
                if (applicationBase.EBayContext.ApiCredential.eBayToken != "")
                {
                    syncThread = new System.Threading.Thread(startSyncingeBay);
                    syncRequested = true;
                }
            }
            else if (SyncType.EBAYTRANSACT == syncType)
            {
                // Sync eBay Transaction.
                if (applicationBase.EBayContext.ApiCredential.eBayToken != "")
                {
                    syncThread = new System.Threading.Thread(startSyncingeBayUpdateTransact);
                    syncRequested = true;
                }
            }

            if (syncRequested)
            {
                syncThread.Start();
                // Tag holds 1 while a stage runs, and ReportProgressUI replaces it with the
                // message text on a failure.
                btnNotifyIcon.Tag = 1;
                btnSync.Enabled = false;
                syncAnimator.Enabled = true;
                btnNotifyIcon.Enabled = false;
            }
        }

        /// <summary>
        /// Handles every worker report on the form's thread. A progress of 999 means failure. Any
        /// other value is shown on the bar, and 0 also marks the stage as finished.
        /// </summary>
        private void ReportProgressUI(int progress,string message)
        {
            if (progress == 999)  // error
            {
                btnSync.Enabled = true;
                syncAnimator.Enabled = false;
                btnNotifyIcon.Enabled = true;
                // The failure text is kept in the notify button's Tag and the label points the
                // user to that button. The sync button is enabled again so the user can retry.
                btnNotifyIcon.Tag = message;
                IpnProgressBar.Value = 0;
                lblProgress.TextLine1 = "<-- click button to see error message";
                btnNotifyIcon.ImageLarge=new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.errorLarge.png"));
                btnSync.Enabled = true;
            }
            else
            {
                // The value must lie within the bar's Minimum..Maximum range, otherwise the setter
                // throws ArgumentOutOfRangeException.
                IpnProgressBar.Value = progress;
                lblProgress.TextLine1 = message;

                if (progress == 0)  // finished
                {
                    btnSync.Enabled = true;
                    syncAnimator.Enabled = false;
                    btnNotifyIcon.ImageLarge = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.okcircle.png"));
                    // The order list is refreshed after every finished-stage report, so a full run
                    // refreshes it once per completed stage.
                    refreshOrders();
                    btnSync.Enabled = true;
                }
                // Compares text exactly with the message from startSyncing, so changing either
                // string stops this dialog from appearing. The modal box also holds the waiting
                // worker until the user answers.
                if (progress == 0 && message == "No accounts to check")
                {
                    DialogResult answerDialog = MessageBox.Show("The IPN accounts are not set up. Do you want to set it up now?", "Set up IPN Account?",  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (answerDialog == DialogResult.Yes)
                    {
                        btnIPNManager_Click(null, null);
                    }
                }
            }
        }
    }
}
