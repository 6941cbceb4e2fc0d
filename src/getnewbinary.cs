using System.Data;
using System.Windows.Forms;

namespace jalvevan
{
    public class getnewbinary : Form
    {
    }
}
