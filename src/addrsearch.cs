using System.Data;
using System.Windows.Forms;

namespace jalvevan
{
    public class addrsearch : Form
    {
        public string firststring;
        public DataSet addrdata = new DataSet();
        public event ValueUpdatedEventHandler ValueUpdated;
    }
}
namespace jalvevan
{
    public delegate void ValueUpdatedEventHandler(object sender, ValueUpdatedEventArgs e);
    public class ValueUpdatedEventArgs : System.EventArgs
    {
        public string Newaddr, Newaddr1, Newcity, Newstate, Newzip;
    }
}
