using System.Data;
using System.Windows.Forms;

namespace jalvevan
{
    public class searchcourts : Form
    {
        public DataSet wacourts = new DataSet();
        public event BValueUpdatedEventHandler BValueUpdated;
    }
}
namespace jalvevan
{
    public delegate void BValueUpdatedEventHandler(object sender, BValueUpdatedEventArgs e);
    public class BValueUpdatedEventArgs : System.EventArgs
    {
        public string CourtID, Court;
    }
}
