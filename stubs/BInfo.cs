// Stand-in for the maker's info library, which can't be had: AddUBSItems adds one entry to the Help
// menu (the menu strip's last item) that shows the program's name and version in a message box.
using System.Reflection;
using System.Windows.Forms;

namespace BInfo {
    public static class Info {
        public static void AddUBSItems(MenuStrip menuStrip) {
            ToolStripMenuItem help = (ToolStripMenuItem)menuStrip.Items[menuStrip.Items.Count - 1];
            ToolStripMenuItem info = new ToolStripMenuItem("&Info");
            info.Click += delegate {
                string text = Application.ProductName + " " + Assembly.GetEntryAssembly().GetName().Version;
                MessageBox.Show(menuStrip.FindForm(), text, Application.ProductName);
            };
            help.DropDownItems.Add(info);
        }
    }
}
