// Stand-in for the maker's Toolbox control library, which can't be had: the plain Windows Forms
// controls under the names that the dialogs use, nothing more.
using System.Windows.Forms;

namespace Toolbox {
    public class BButton : Button {
    }

    public class BNumericUpDown : NumericUpDown {
    }
}
