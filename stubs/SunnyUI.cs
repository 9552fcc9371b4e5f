// Stand-in for the SunnyUI control library, which the NuGet registry here does not serve:
// each control is a plain subclass of the matching Windows Forms class.
using System.Text;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form { }
    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label
    {
        // Mono's X11 driver refuses a window text with unpaired surrogates, as the hidden strings hold
        // while Module1 decodes none: the label shows U+FFFD for them, where Windows shows a box.
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value == null ? null : Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(value)); }
        }
    }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }
}
