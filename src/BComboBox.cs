/*
 * A combo box that is always a drop-down list and whose SelectedIndex setter clears the selection
 * instead of throwing.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace BSokoban {

[ToolboxBitmap(typeof(BSokoban.BComboBox), "Toolbox.BComboBox.bmp")]
public class BComboBox : ComboBox {

[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("Appearance"), DefaultValue(-1), Bindable(true)]
public override int SelectedIndex {
    get {
        return base.SelectedIndex;
    }
    set {
        try {
            base.SelectedIndex = value;
        }
        catch { 
            // If the base control rejects an index, such as 5 in a three-item list, nothing is
            // left selected.
            base.SelectedIndex = -1; 
        }
    }
}

public BComboBox() {
    DropDownStyle = ComboBoxStyle.DropDownList;
}

}
}
