using System.Data;
using System.Windows.Forms;

namespace jalvevan
{
    public class reqfreqs : Form
    {
        public string username;
        public string password;
        public string action;
        public DataSet secdata = new DataSet();
    }
}
