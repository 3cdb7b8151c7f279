// Stand-in for SunnyUI's edit form base (SunnyUI is not served here): a plain form.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
    }
}
