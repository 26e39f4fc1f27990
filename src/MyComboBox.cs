using System.Windows.Forms;

namespace EVRORA
{
    /// <summary>
    /// The port list box.
    /// </summary>
    public class MyComboBox : ComboBox
    {
    }
}
