/*
 * Form holding one AppSession built from the account's code and id with new default settings;
 * Start marks it processing and shows the form, ResetCount zeroes three counters.
 */
using System.Windows.Forms;

namespace Obsalin
{
    public class ComAccountBridge : Form
    {
        public readonly AppSession Session;

        public ComAccountBridge(Account account, dynamic frmMenu)
        {
            Session = new AppSession(account.Code, account.Id, new AppSettings());
        }

        public void Start()
        {
            Session.IsProcessing = true;
            Show();
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
        }
    }
}
