using System.Data;
using System.Windows.Forms;

namespace jalvevan
{
    public class jobreports : Form
    {
        public string username;
        public string password;
        public string reporttitle;
        public string whichreport;
    }
}
