using System.Windows.Forms;

namespace GZ001
{
    /// <summary>
    /// Base form of every window of the program.
    /// </summary>
    public class ImeForm : Form
    {
    }
}
