using System.Windows.Forms;

namespace jalvevan
{
    /// <summary>
    /// The date picker of the job forms; a plain DateTimePicker under the project's own name.
    /// </summary>
    public class ExtendedDateTimePicker : DateTimePicker
    {
    }
}
