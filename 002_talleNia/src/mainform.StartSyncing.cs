/*
 * Declares a private delegate type nested in the partial mainform form class.
 */
using System.Drawing.Text;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;

namespace talleNia
{
    public partial class mainform : Form
    {
        /// <summary>
        /// Fits any void method taking one SyncType; only code inside mainform can use it.
        /// </summary>
        private delegate void StartSyncing(SyncType syncType);
    }
}
