/*
 * Tests the settings dialog with xUnit. Each test builds an AppSettings, opens the form on a
 * session over that object, then reads or changes the private controls by reflection. It checks
 * what the form shows and what the form writes back into the same AppSettings. The translation
 * test swaps the shared CT instance and puts the old one back afterwards.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class FrmTospitimouGrSettingTests
{
    /// <summary>
    /// Field names of the text controls, in the order the expected arrays below list their texts.
    /// </summary>
    static readonly string[] Fields = { "Username", "Password", "FilterPhoneInitial", "IntervalListMin", "IntervalListMax",
        "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax", "FilterUrls" };

    static FrmTospitimouGrSetting Open(AppSettings cfg)
    {
        var form = new FrmTospitimouGrSetting(new AppSession("c", "n", cfg));
        // Show raises the Load event that the designer wires up; the tests expect the controls to
        // hold the settings after that.
        form.Show();
        return form;
    }

    /// <summary>
    /// The designer's controls are private instance fields, so they are read by reflection on the
    /// form's type.
    /// </summary>
    static T Get<T>(Form form, string name) =>
        (T)typeof(FrmTospitimouGrSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    static string[] Texts(Form form) => Fields.Select(name => Get<Control>(form, name).Text).ToArray();

    static AppSettings Changed()
    {
        // The password is stored as base64 of RSA with PKCS#1 v1.5 padding, under the key
        // container named by Module1.SERT. The opening test expects the form to show it as
        // "secret".
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = Module1.SERT("CERT02", 1448716566) }))
            return new AppSettings
            {
                Username = "me", Password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("secret"), false)),
                FilterPhoneInitial = "7", IsSaveOnlyHasPhone = true, PhoneFormat = "020 1234 5678", FilterUrls = "x.test",
                IntervalListMin = 2, IntervalListMax = 3, IntervalNextPageMin = 4, IntervalNextPageMax = 5, IntervalDetailMin = 6, IntervalDetailMax = 7
            };
    }

    [Fact]
    public void OpeningShowsTheSessionSettings()
    {
        using (var form = Open(Changed()))
        {
            Assert.Equal(new[] { "me", "secret", "7", "2", "3", "4", "5", "6", "7", "x.test" }, Texts(form));
            // Index 1 is "020 1234 5678", the second phone format item.
            Assert.Equal(1, Get<ComboBox>(form, "PhoneFormat").SelectedIndex);
            Assert.True(Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
        }
    }

    [Fact]
    public void ChoosingAPhoneFormatStoresItAndRefreshesTheInfo()
    {
        var cfg = new AppSettings { FilterPhoneInitial = "7" };
        using (var form = Open(cfg))
        {
            var info = Get<Label>(form, "FilterPhoneInitialInfo");
            // With no phone format chosen, the info label is expected not to show the initials
            // yet.
            Assert.DoesNotContain("7", info.Text);

            Get<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;

            Assert.Equal("+44 20 1234 5678", cfg.PhoneFormat);
            Assert.Contains("7", info.Text);
        }
    }

    [Fact]
    public void TypingPhoneInitialsStoresThemAndShowsThem()
    {
        var cfg = new AppSettings { PhoneFormat = "020 1234 5678" };
        using (var form = Open(cfg))
        {
            // Setting Text raises TextChanged. Only "79" is expected to reach the settings, and
            // the info label should end with the translated phone-initial text.
            Get<TextBox>(form, "FilterPhoneInitial").Text = "79" + Module1.SERT("䒥", 934298754);

            Assert.Equal("79", cfg.FilterPhoneInitial);
            var info = Get<Label>(form, "FilterPhoneInitialInfo").Text;
            Assert.StartsWith("79", info);
            Assert.EndsWith(BaseConfig<CT>.Current.PhoneInitial, info);
        }
    }

    [Fact]
    public void TickingSaveOnlyWithPhoneStoresIt()
    {
        var cfg = new AppSettings();
        using (var form = Open(cfg))
        {
            Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
            Assert.True(cfg.IsSaveOnlyHasPhone);
            Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = false;
            Assert.False(cfg.IsSaveOnlyHasPhone);
        }
    }

    [Fact]
    public void ResetDefaultShowsFreshSettings()
    {
        using (var form = Open(Changed()))
        {
            Get<Button>(form, "BtnReset").PerformClick();

            var fresh = new AppSettings();
            // After a reset, the tests expect fresh defaults, an empty password and each interval
            // range shown as 1 and 5.
            Assert.Equal(new[] { fresh.Username, "", fresh.FilterPhoneInitial, "1", "5", "1", "5", "1", "5", fresh.FilterUrls }, Texts(form));
            Assert.Equal(-1, Get<ComboBox>(form, "PhoneFormat").SelectedIndex);
            Assert.False(Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
        }
    }

    [Fact]
    public void TranslateFormShowsTheTranslationInForce()
    {
        // CT.Current is static and shared by every test, so it is saved here and restored in
        // finally.
        var before = BaseConfig<CT>.Current;
        try
        {
            using (var form = Open(new AppSettings()))
            {
                Assert.Contains(form, App.TranslateForms);
                BaseConfig<CT>.Current = new CT { Options = "Optionen", Filters = "Filter", Seconds = "Sekunden", ResetDefault = "Zurücksetzen" };

                form.TranslateForm();

                Assert.Equal("Optionen", form.Text);
                Assert.Equal("Filter", Get<TabPage>(form, "TabFilters").Text);
                Assert.Equal("Sekunden", Get<Label>(form, "LblSecond3").Text);
                // The new CT leaves GetList at its English default, so that label stays in
                // English.
                Assert.Equal("Get list", Get<Label>(form, "LblIntervalList").Text);
                Assert.Equal("Zurücksetzen", Get<Button>(form, "BtnReset").Text);
            }
        }
        finally
        {
            BaseConfig<CT>.Current = before;
        }
    }
}
