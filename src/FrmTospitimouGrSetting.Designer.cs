using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmTospitimouGrSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Dock = DockStyle.Fill };
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });

            LblLogin = Place(TabOptions, new UILabel(), 10, 10);
            LblUsername = Place(TabOptions, new UILabel(), 20, 40);
            Username = Place(TabOptions, new UITextBox(), 150, 37, 220);
            LblPassword = Place(TabOptions, new UILabel(), 20, 70);
            Password = Place(TabOptions, new UITextBox { UseSystemPasswordChar = true }, 150, 67, 220);

            LblOptions = Place(TabOptions, new UILabel(), 10, 105);
            IsSaveOnlyHasPhone = Place(TabOptions, new UICheckBox(), 20, 130);
            LblPhoneFormat = Place(TabOptions, new UILabel { Text = "Phone format" }, 20, 165);
            PhoneFormat = Place(TabOptions, new UIComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 150, 162, 220);
            PhoneFormat.Items.AddRange(new object[] { "+44 20 1234 5678", "020 1234 5678" });
            LblFilterPhoneInitial = Place(TabOptions, new UILabel { Text = "Phone initials" }, 20, 195);
            FilterPhoneInitial = Place(TabOptions, new UITextBox(), 150, 192, 220);
            FilterPhoneInitialInfo = Place(TabOptions, new UILabel(), 150, 220);

            LblInterval = Place(TabOptions, new UILabel(), 10, 255);
            LblIntervalList = Place(TabOptions, new UILabel(), 20, 285);
            IntervalListMin = Place(TabOptions, new UITextBox(), 150, 282, 50);
            uiLabel11 = Place(TabOptions, new UILabel { Text = "-" }, 210, 285);
            IntervalListMax = Place(TabOptions, new UITextBox(), 230, 282, 50);
            LblSecond1 = Place(TabOptions, new UILabel(), 290, 285);
            LblIntervalNextPage = Place(TabOptions, new UILabel(), 20, 315);
            IntervalNextPageMin = Place(TabOptions, new UITextBox(), 150, 312, 50);
            uiLabel7 = Place(TabOptions, new UILabel { Text = "-" }, 210, 315);
            IntervalNextPageMax = Place(TabOptions, new UITextBox(), 230, 312, 50);
            LblSecond2 = Place(TabOptions, new UILabel(), 290, 315);
            LblIntervalDetail = Place(TabOptions, new UILabel(), 20, 345);
            IntervalDetailMin = Place(TabOptions, new UITextBox(), 150, 342, 50);
            uiLabel1 = Place(TabOptions, new UILabel { Text = "-" }, 210, 345);
            IntervalDetailMax = Place(TabOptions, new UITextBox(), 230, 342, 50);
            LblSecond3 = Place(TabOptions, new UILabel(), 290, 345);
            BtnReset = Place(TabOptions, new UISymbolButton { Height = 30 }, 20, 385, 160);

            LblFilterUrls = Place(TabFilters, new UILabel(), 10, 10);
            FilterUrls = Place(TabFilters, new UITextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Height = 340 }, 10, 35, 560);

            ClientSize = new Size(600, 460);
            Controls.Add(Tab1);
            Load += FrmZooplaCoUkSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            BtnReset.Click += BtnReset_Click;
        }

        /// <summary>Puts the control at (x, y) on its parent, with the given width, or sized to its text when none is given.</summary>
        private static T Place<T>(Control parent, T control, int x, int y, int width = 0) where T : Control
        {
            control.Location = new Point(x, y);
            if (width > 0) control.Width = width; else control.AutoSize = true;
            parent.Controls.Add(control);
            return control;
        }
    }
}
