/*
 * A settings dialog that shows a session's AppSettings in its controls and writes some edits
 * straight back into Session.Config. On load, SetCfg fills the controls and then SdhInit is
 * raised, so later phone-filter or phone-format changes rebuild the preview label; value changes
 * made while loading do not. The reset button reloads the controls from a new AppSettings, and
 * since SdhInit is already set, the change handlers copy those defaults into Session.Config.
 * TranslateForm sets every caption from the current CT translation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmTospitimouGrSetting : UIEditForm
    {
        /// <summary>
        /// The shared session, whose Config the change handlers edit in place.
        /// </summary>
        AppSession Session;
        /// <summary>
        /// Stays false until the Load handler has filled the controls, so the value changes SetCfg
        /// causes do not run SetFilterPhoneInitial.
        /// </summary>
        bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmTospitimouGrSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            // Registered in App.TranslateForms, and also translated once here so the captions are
            // set before the form is first shown.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The format is stored on every selection change, including those made by SetCfg,
            // while the preview is rebuilt only after initialisation.
            Session.Config.PhoneFormat = PhoneFormat.Text;
            if (SdhInit)
                SetFilterPhoneInitial();
        }

        private void FrmZooplaCoUkSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Config);
            // The flag is raised before the explicit rebuild, so from here on filter and format
            // edits refresh the preview.
            SdhInit = true; SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            AppSettings cfg = new AppSettings();
            // Only the controls are reset. Defaults reach Session.Config only through the handlers
            // that fire as the controls change, so the interval boxes and the other fields without
            // such handlers are not copied there.
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Config.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit)
                SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so that, if decryption below throws, the box is left empty rather than
            // still showing the previous password.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when the stored format is not in the list, and that
            // leaves no item selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            Password.Text = string.IsNullOrEmpty(cfg.Password) ? "" : cfg.Password.DecryptRSA(Module1.SERT("CERT02", 1448716566));
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            CT translation = BaseConfig<CT>.Current;
            Text = translation.Options;
            TabOptions.Text = translation.Options;
            TabFilters.Text = translation.Filters;
            LblLogin.Text = translation.Login;
            LblUsername.Text = translation.Username;
            LblPassword.Text = translation.Password;
            LblOptions.Text = translation.Options;
            IsSaveOnlyHasPhone.Text = translation.IsSaveOnlyHasPhone;
            LblInterval.Text = translation.Interval;
            LblIntervalList.Text = translation.GetList;
            LblIntervalNextPage.Text = translation.NextPage;
            LblIntervalDetail.Text = translation.GetDetail;
            LblSecond1.Text = translation.Seconds;
            LblSecond2.Text = translation.Seconds;
            LblSecond3.Text = translation.Seconds;
            LblFilterUrls.Text = translation.FilterBlockedUrls;
            BtnReset.Text = translation.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            string content = Module1.SERT("", 977692322);
            try
            {
                // The token is stripped from the text box itself before saving, so the value
                // stored in the config is the cleaned text.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("䒥", 934298754), "");
                Session.Config.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix is the part of the selected format that lies between the two
                    // delimiters.
                    var prefix = PhoneFormat.Text.GetBetween(Module1.SERT("㻕", 760168189), Module1.SERT("횗", 917427902));
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // The separator is not removed from the entries, and an empty entry
                        // between two separators still produces an item, because
                        // StringSplitOptions.None keeps empty parts.
                        var inits = FilterPhoneInitial.Text.Split(new[] { Module1.SERT("쌲", 947110665) }, StringSplitOptions.None);
                        var lst = new List<string>();
                        // Each initial becomes prefix + initial + a fixed suffix, so two entries
                        // give two preview items, which are then joined by the separator below.
                        foreach (var init in inits) lst.Add(prefix + init + Module1.SERT("១១", 1246631833));
                        content = string.Join(Module1.SERT("ﷴﷸ", 667942360), lst);
                    }
                }
            }
            catch (Exception ex) { App.Debug(Module1.SERT("", 79845013) + ex.Message, Module1.SERT("앟앨앨앵앨", 964674842)); }
            // This runs even after a caught exception, so the label shows whatever content was
            // built (the starting value if the failure came early), followed by the translated
            // PhoneInitial hint.
            FilterPhoneInitialInfo.Text = content + Module1.SERT("\uD8C7\uD8C9", 883677417) + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose, not during
            // finalisation, and then lets the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
