using System.Data;
using System.Windows.Forms;

namespace jalvevan
{
    public class zipsearch : Form
    {
        public DataSet zipz = new DataSet();
        public string action;
    }
}
