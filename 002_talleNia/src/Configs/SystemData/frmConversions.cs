using System;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;
using talleNia.Configs;

namespace talleNia.Configs.SystemData
{
    /// <summary>
    /// Currency conversion rates (ApplicationData.Conversions): an amount in a currency times its
    /// rate gives the home currency. OK saves the added, changed and deleted rates.
    /// </summary>
    public class frmConversions : settingsForm
    {
        public KryptonDataGridView gridConversions;

        public frmConversions(ApplicationBase appBase) : base(appBase, "Currency Conversion")
        {
            gridConversions = new KryptonDataGridView();
            gridConversions.Name = "gridConversions";
            gridConversions.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(gridConversions);
            gridConversions.BringToFront();
            showRows(gridConversions, appBase.ApplicationData.Conversions);
        }

        protected override void OnLoad(EventArgs e)
        {
            gridConversions.Columns["cCurrency"].HeaderText = "Currency";
            gridConversions.Columns["fRate"].HeaderText = "Rate";
            base.OnLoad(e);
        }

        protected override bool save()
        {
            if (!commitGrid(gridConversions, AppBase.ApplicationData.Conversions, "cCurrency")) return false;
            AppBase.ApplicationData.ConversionsSaveChanges();
            return true;
        }

        /// <summary>Rates left unsaved are dropped, so the shared table matches the database again.</summary>
        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            AppBase.ApplicationData.Conversions.RejectChanges();
            base.OnFormClosed(e);
        }
    }
}
