/*
 * A settings form for the Despatch Express file exchange: the constructor adds a text row for each
 * stored setting, filled with its current value, and save checks the wait before writing the rows
 * back.
 */
using System;
using System.Windows.Forms;
using talleNia.Base;
using talleNia.Configs;

namespace talleNia.Integration.DespatchExpress.Configs
{
    /// <summary>
    /// Where the Despatch Express program and this one exchange files (the lock, data and result
    /// files LabelPrinter writes and waits for) and how many seconds to wait for its answer (0
    /// means 300).
    /// </summary>
    public class cfgDespatchExpress : settingsForm
    {
        public cfgDespatchExpress(ApplicationBase appBase) : base(appBase, "Despatch Express")
        {
            ApplicationSettings settings = appBase.ApplicationSettings;
            ClientSize = new System.Drawing.Size(560, ClientSize.Height);
            addText("DespatchExpress_lockfile", "Lock file", settings.getStringSetting("DespatchExpress_lockfile"));
            addText("DespatchExpress_datafile", "Data file", settings.getStringSetting("DespatchExpress_datafile"));
            addText("DespatchExpress_resultfile", "Result file", settings.getStringSetting("DespatchExpress_resultfile"));
            addText("DespatchExpress_timeout", "Seconds to wait", settings.getIntegerSetting("DespatchExpress_timeout").ToString());
        }

        protected override bool save()
        {
            int seconds;
            // A non-numeric or negative wait is refused before anything is written, so no setting
            // changes: "-5" and "2.5" fail, "0" passes.
            if (!int.TryParse(rows.Controls["DespatchExpress_timeout"].Text, out seconds) || seconds < 0)
            {
                MessageBox.Show("Enter the seconds to wait as a whole number (0 waits 300 seconds).", "Despatch Express", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            foreach (Control editor in rows.Controls)
            {
                // Only editors with a Tag are saved, as trimmed text under the editor's Name, the
                // same key the timeout lookup above uses.
                if (editor.Tag != null) AppBase.ApplicationSettings.setStringSetting(editor.Name, editor.Text.Trim());
            }
            return true;
        }
    }
}
