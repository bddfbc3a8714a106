/*
 * Implements openPackageGroups by showing frmPackagingGroups modally for this form's
 * ApplicationBase.
 */
namespace talleNia.Configs
{
    public partial class frmPostalServicesPPI
    {
        partial void openPackageGroups()
        {
            new frmPackagingGroups(AppBase).ShowDialog();
        }
    }
}
