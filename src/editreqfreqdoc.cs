using System.Data;
using System.Windows.Forms;

namespace jalvevan
{
    public class editreqfreqdoc : Form
    {
        public string username;
        public string password;
        public string udocid;
        public string udocdis;
        public string udoc;
    }
}
