using System.Data;
using System.Windows.Forms;

namespace jalvevan
{
    public class requestors : Form
    {
        public string username;
        public string password;
    }
}
