/*
 * Opens the settings dialog on a new session with default settings and, after it closes, prints
 * the three settings the dialog writes into session.Config.
 */
using System;
using System.Windows.Forms;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main()
    {
        var session = new AppSession("example", "Example", new AppSettings());
        using (var form = new FrmTospitimouGrSetting(session))
            form.ShowDialog();
        Console.WriteLine("PhoneFormat: " + session.Config.PhoneFormat);
        Console.WriteLine("FilterPhoneInitial: " + session.Config.FilterPhoneInitial);
        Console.WriteLine("IsSaveOnlyHasPhone: " + session.Config.IsSaveOnlyHasPhone);
    }
}
