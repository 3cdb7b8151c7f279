/*
 * Embeds the bridge form, made non-top-level so WinForms accepts it as a child, filling a window
 * titled with the account code.
 */
using System.Windows.Forms;

namespace Obsalin
{
    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, dynamic frmMenu, ComAccountBridge frmPlugin)
        {
            Text = account.Code;
            frmPlugin.TopLevel = false;
            frmPlugin.Dock = DockStyle.Fill;
            Controls.Add(frmPlugin);
        }
    }
}
