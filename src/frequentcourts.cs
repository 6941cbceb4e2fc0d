using System.Data;
using System.Windows.Forms;

namespace jalvevan
{
    public class frequentcourts : Form
    {
        public string username;
        public string password;
    }
}
