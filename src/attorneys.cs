using System.Data;
using System.Windows.Forms;

namespace jalvevan
{
    public class attorneys : Form
    {
        public string username;
        public string password;
    }
}
