using System.Data;
using System.Windows.Forms;

namespace jalvevan
{
    public class searchscreen : Form
    {
        public string username;
        public string password;
    }
}
