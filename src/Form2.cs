using System.Data;
using System.Windows.Forms;

namespace jalvevan
{
    public class Form2 : Form
    {
    }
}
