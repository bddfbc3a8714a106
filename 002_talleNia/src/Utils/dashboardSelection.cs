using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;
using ZedGraph;

namespace talleNia.Utils
{
    /// <summary>
    /// Builds a dashboard's report tree from its file and runs its reports. The file's root holds
    /// &lt;folder title="..."&gt; elements (tree nodes without a Tag, holding folders and reports) and
    /// &lt;report title="..." graph="bar|line|pie" label="column" values="column,column"&gt; elements
    /// with a &lt;query&gt; (SQL with a ? for each parameter) and one &lt;parameter name="..."
    /// type="OleDbType"/&gt; per ?, in order. A report node's Tag is its menuItem.
    /// </summary>
    class dashboardSelection
    {
        /// <summary>
        /// One report: its query and parameters (key = name, val = OleDbType), and the graph drawn
        /// from the result: the label column gives the x axis (or the slices), each value column
        /// one series (a pie uses the first).
        /// </summary>
        public class menuItem
        {
            public string title;
            public string query;
            public KeyValue[] parameters = new KeyValue[0];
            public string graphType;
            public string labelColumn;
            public string[] valueColumns;
        }

        static readonly Color[] colors = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.Firebrick,
            Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.SlateGray };

        public void fillTree(TreeView tree, string xmlPath, ApplicationBase appBase)
        {
            XmlDocument doc = new XmlDocument();
            using (Stream file = File.OpenRead(xmlPath))
            {
                doc.Load(file);
            }
            tree.BeginUpdate();
            tree.Nodes.Clear();
            addNodes(tree.Nodes, doc.DocumentElement);
            tree.EndUpdate();
        }

        private void addNodes(TreeNodeCollection nodes, XmlElement parent)
        {
            foreach (XmlElement el in parent.SelectNodes("folder|report"))
            {
                TreeNode node = nodes.Add(el.GetAttribute("title"));
                if (el.Name == "folder")
                {
                    addNodes(node.Nodes, el);
                    continue;
                }
                menuItem item = new menuItem();
                item.title = node.Text;
                item.query = el.SelectSingleNode("query").InnerText.Trim();
                XmlNodeList pars = el.SelectNodes("parameter");
                item.parameters = new KeyValue[pars.Count];
                for (int i = 0; i < pars.Count; i++)
                {
                    item.parameters[i] = new KeyValue(((XmlElement)pars[i]).GetAttribute("name"), ((XmlElement)pars[i]).GetAttribute("type"));
                }
                item.graphType = el.GetAttribute("graph");
                item.labelColumn = el.GetAttribute("label");
                item.valueColumns = el.GetAttribute("values").Split(',');
                node.Tag = item;
                node.ImageIndex = node.SelectedImageIndex = 1;
            }
        }

        /// <summary>
        /// Runs the report's query with its parameters' values taken from parameters (by name),
        /// shows the result in the grid and returns it.
        /// </summary>
        public DataTable buildDataTableFromDashBoardItem(menuItem item, string oleDbConnectionString, KryptonDataGridView grid, KeyValue[] parameters)
        {
            OleDbCommand command = new OleDbCommand(item.query, new OleDbConnection(oleDbConnectionString));
            foreach (KeyValue parameter in item.parameters)
            {
                KeyValue given = Array.Find(parameters, p => p.key == parameter.key);
                if (given == null)
                    throw new ArgumentException("No value for the report parameter " + parameter.key);
                command.Parameters.Add(parameter.key, (OleDbType)Enum.Parse(typeof(OleDbType), parameter.val, true)).Value = given.val;
            }
            DataTable table = new DataTable(item.title);
            new OleDbDataAdapter(command).Fill(table);
            grid.DataSource = table;
            return table;
        }

        /// <summary>The report's graph of the table: bars, lines (dates on a date axis) or a pie.</summary>
        public ZedGraphControl fillGraph(DataTable table, menuItem item)
        {
            ZedGraphControl graph = new ZedGraphControl();
            GraphPane pane = graph.GraphPane;
            pane.Title.Text = item.title;
            pane.XAxis.Title.Text = item.labelColumn;
            pane.YAxis.Title.Text = string.Join(", ", item.valueColumns);
            bool dates = table.Columns[item.labelColumn].DataType == typeof(DateTime);
            string[] labels = new string[table.Rows.Count];
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i] = table.Rows[i][item.labelColumn].ToString();
            }
            if (item.graphType == "pie")
            {
                for (int i = 0; i < labels.Length; i++)
                {
                    pane.AddPieSlice(number(table.Rows[i][item.valueColumns[0]]), colors[i % colors.Length], 0, labels[i]);
                }
            }
            else
            {
                pane.XAxis.Type = dates ? AxisType.Date : AxisType.Text;
                pane.XAxis.Scale.TextLabels = labels;
                for (int c = 0; c < item.valueColumns.Length; c++)
                {
                    PointPairList points = new PointPairList();
                    foreach (DataRow row in table.Rows)
                    {
                        if (dates && row[item.labelColumn] == DBNull.Value)
                            continue; // no place on a date axis
                        double x = dates ? new XDate((DateTime)row[item.labelColumn]) : points.Count + 1;
                        points.Add(x, number(row[item.valueColumns[c]]));
                    }
                    if (item.graphType == "line")
                        pane.AddCurve(item.valueColumns[c], points, colors[c % colors.Length]);
                    else
                        pane.AddBar(item.valueColumns[c], points, colors[c % colors.Length]);
                }
            }
            pane.AxisChange();
            return graph;
        }

        private static double number(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToDouble(value);
        }
    }
}
