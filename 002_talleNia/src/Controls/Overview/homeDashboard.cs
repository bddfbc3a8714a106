/*
 * Fills the home screen's four grids and its sales graph when bindData runs, each from a database
 * query. The order book comes from OrderManagementDB.OrderBookStat over an SQL connection;
 * performance, best sellers and daily sales are OLE DB queries on the order database, and low
 * stock is read through ConnectionStringOLEDB. Init must run first, because the grids and the
 * graph exist only after InitializeComponent.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using talleNia.Base;
using talleNia.Data.DataWorker;
using talleNia.Utils;

namespace talleNia.controls.overview
{
    /// <summary>
    /// The home tab opened at start: the order book, the sales performance of this and the last
    /// periods, the best sellers, the sales per day and the items low on stock.
    /// </summary>
    public partial class homeDashboard : flatControl
    {
        private ApplicationBase AppBase;

        // The performance rows' type codes (Commands.queryPerformance) and what they are called here.
        private static readonly string[] periods = { "TM", "This month", "LM", "Last month", "RM", "Last 30 days",
            "LRM", "30 days before", "TY", "This year", "LY", "Last year" };

        public homeDashboard(ApplicationBase appBase)
        {
            AppBase = appBase;
        }

        public override string title
        {
            get { return "Dashboard"; }
        }

        public override void Init()
        {
            InitializeComponent();
        }

        public override void bindData()
        {
            string orders = AppBase.ApplicationSettings.OrderManagamentConnectonStringOLEDB;
            DataTable book = new DataTable();
            book.Columns.Add("Status");
            book.Columns.Add("Orders", typeof(double));
            using (SqlConnection conn = new SqlConnection(AppBase.ApplicationSettings.OrderManagamentConnectonStringSQL))
            {
                conn.Open();
                // Each status and its count becomes one row; the connection is closed when the
                // using block ends.
                foreach (KeyValuePair<string, double> stat in OrderManagementDB.OrderBookStat(conn))
                    book.Rows.Add(stat.Key, stat.Value);
            }
            _orderBook.DataSource = book;

            DataTable performance = query(Commands.queryPerformance(), orders);
            DataTable shown = new DataTable();
            shown.Columns.Add("Period");
            // The column types are copied from the query so that counts and sales keep their
            // numeric types.
            shown.Columns.Add("Orders", performance.Columns["orders"].DataType);
            shown.Columns.Add("Sales", performance.Columns["sales"].DataType);
            // Codes and labels alternate, so the loop steps by two; rows come out in the array's
            // order, a code with no result row adds nothing and a code with several rows adds each
            // of them.
            for (int i = 0; i < periods.Length; i += 2)
            {
                foreach (DataRow row in performance.Select("type = '" + periods[i] + "'"))
                    shown.Rows.Add(periods[i + 1], row["orders"], row["sales"]);
            }
            _performance.DataSource = shown;

            _bestSellers.DataSource = query(Commands.queryStockedItemsSales(), orders);
            DataTable lowStock = query(Commands.queryLowStock(), AppBase.ApplicationSettings.ConnectionStringOLEDB);
            // The key columns are dropped from the view; both must be in the query's result, or
            // Remove throws.
            lowStock.Columns.Remove("fkStockItemId");
            lowStock.Columns.Remove("fkStockLocationId");
            _lowStock.DataSource = lowStock;

            dashboardSelection.menuItem sales = new dashboardSelection.menuItem();
            sales.title = "Sales per day";
            sales.graphType = "line";
            sales.labelColumn = "saledate";
            sales.valueColumns = new string[] { "sales" };
            // dashboardSelection builds a line graph of the sales column against saledate; only
            // its pane is taken into this control, and Invalidate redraws it.
            graphSales.GraphPane = new dashboardSelection().fillGraph(query(Commands.queryTotalSales(), orders), sales).GraphPane;
            graphSales.Invalidate();
        }

        private static DataTable query(OleDbCommand command, string connection)
        {
            // The adapter opens the connection for the fill and closes it again, so callers pass
            // only a connection string.
            command.Connection = new OleDbConnection(connection);
            DataTable table = new DataTable();
            new OleDbDataAdapter(command).Fill(table);
            return table;
        }

        public override object Clone()
        {
            return new homeDashboard(AppBase);
        }
    }
}
