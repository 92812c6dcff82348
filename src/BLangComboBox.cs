using System;
using System.Globalization;

namespace BSokoban {

/// <summary>
/// Drop-down list of languages: its items are CultureInfo values, shown by their native name.
/// </summary>
public class BLangComboBox : BComboBox {

/// <summary>
/// The selected language as the LangID setting holds it, the two-letter code in upper case ("DE");
/// null when nothing is selected. A value that is not in the list selects nothing.
/// </summary>
public string SelectedLangID {
    get {
        CultureInfo cultureInfo = SelectedItem as CultureInfo;
        return cultureInfo != null ? cultureInfo.TwoLetterISOLanguageName.ToUpperInvariant() : null;
    }
    set {
        int index = -1;
        for (int i = 0; i < Items.Count; i++) {
            if (String.Compare(((CultureInfo)Items[i]).TwoLetterISOLanguageName, value, true) == 0) {
                index = i;
            }
        }
        SelectedIndex = index;
    }
}

public BLangComboBox() {
    DisplayMember = "NativeName";
}

}
}
