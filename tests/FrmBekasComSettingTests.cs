/*
 * Drives the bekas.com settings dialog through its named controls: each test opens the form
 * non-modally, sets fields or clicks buttons, then checks either the fields the form filled or
 * what session.Cfg holds afterwards. The OK path is checked for a save that succeeds, a save that
 * is rejected, and a reopen that reads the saved values back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Xunit;
using Z.ExtensionMethods;

namespace Leads.Tests
{
    public class FrmBekasComSettingTests
    {
        /// <summary>
        /// xUnit makes a new instance of this class for each test, so each test starts from its own
        /// session with default AppSettings.
        /// </summary>
        private readonly AppSession session = new AppSession("bekas.com", "Bekas.com", new AppSettings());

        /// <summary>
        /// Show, not ShowDialog, so Load fills the fields and control returns at once to the test.
        /// </summary>
        private FrmBekasComSetting Open()
        {
            var form = new FrmBekasComSetting(session);
            form.Show();
            return form;
        }

        /// <summary>
        /// Searches nested controls too, since the fields sit inside tab pages; a missing name
        /// throws on the [0].
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        [Fact]
        public void OpenShowsTheSettingsAndTheTexts()
        {
            var cfg = session.Cfg;
            cfg.Username = "budi";
            // Stored encrypted; the form is expected to show it decrypted.
            cfg.Password = "rahasia".EncryptRSA("");
            cfg.PhoneFormat = "{+62}81234567890";
            cfg.FilterPhoneInitial = "8";
            cfg.IsSaveOnlyHasPhone = true;
            cfg.IntervalDetailMax = 9;
            cfg.FilterUrls = "a.com";
            using (var form = Open())
            {
                Assert.Equal("budi", Find<TextBox>(form, "Username").Text);
                Assert.Equal("rahasia", Find<TextBox>(form, "Password").Text);
                Assert.Equal(2, Find<ComboBox>(form, "PhoneFormat").SelectedIndex);
                Assert.Equal("8", Find<TextBox>(form, "FilterPhoneInitial").Text);
                Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                // Never set above, so "1" is the default of AppSettings.
                Assert.Equal("1", Find<TextBox>(form, "IntervalListMin").Text);
                Assert.Equal("9", Find<TextBox>(form, "IntervalDetailMax").Text);
                Assert.Equal("a.com", Find<TextBox>(form, "FilterUrls").Text);
                var texts = BaseConfig<CT>.Current;
                Assert.Equal(texts.Options, form.Text);
                Assert.Equal(texts.Filters, Find<TabControl>(form, "Tab1").TabPages[1].Text);
                Assert.Equal(texts.GetDetail, Find<Label>(form, "LblIntervalDetail").Text);
            }
        }

        [Fact]
        public void OkSavesTheFieldsAndTheNextOpeningReadsThemBack()
        {
            session.LastUpdate = DateTime.MinValue;
            using (var form = Open())
            {
                Find<TextBox>(form, "Username").Text = "budi";
                Find<TextBox>(form, "Password").Text = "rahasia";
                // Blank boxes: the expected values below have the empty list minimum saved as 10
                // and the empty next-page maximum saved as 8, while the typed 3 is kept.
                Find<TextBox>(form, "IntervalListMin").Text = "";
                Find<TextBox>(form, "IntervalNextPageMax").Text = "";
                Find<TextBox>(form, "IntervalDetailMin").Text = "3";
                Find<TextBox>(form, "FilterUrls").Text = "a.com,b.com,";
                Click(form, "btnOK");
            }
            var cfg = session.Cfg;
            Assert.Equal("budi", cfg.Username);
            Assert.Equal("rahasia", cfg.Password.DecryptRSA(""));
            Assert.Equal(new[] { 10, 5, 1, 8, 3, 5 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax,
                cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
            Assert.Equal("a.com,b.com", cfg.FilterUrls);
            Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
            // Reopening decrypts the stored password back into the field.
            using (var form = Open())
            {
                Assert.Equal("rahasia", Find<TextBox>(form, "Password").Text);
            }
        }

        [Fact]
        public void OkWithALetterInAnIntervalTellsTheUserAndKeepsTheDialogAndTheSettings()
        {
            var error = new StringWriter();
            var before = Console.Error;
            Console.SetError(error);
            var shown = "";
            // A Windows Forms timer ticks only while a message loop runs, so it fires inside the
            // modal message the OK handler shows, records its title and closes it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => !(f is FrmBekasComSetting)).ToList())
                {
                    shown = box.Text;
                    box.Close();
                }
            };
            try
            {
                using (var form = Open())
                {
                    Find<TextBox>(form, "Username").Text = "budi";
                    Find<TextBox>(form, "IntervalListMin").Text = "7";
                    Find<TextBox>(form, "IntervalListMax").Text = "x";
                    timer.Start();
                    Click(form, "btnOK");
                    Assert.Equal(form.Text, shown);
                    // None keeps the dialog open so the user can correct the field.
                    Assert.Equal(DialogResult.None, form.DialogResult);
                }
            }
            finally
            {
                timer.Dispose();
                Console.SetError(before);
            }
            Assert.StartsWith("Step: 2, Message: ", error.ToString());
            // Nothing was saved, not even the valid username, because one interval held a letter.
            Assert.Equal("", session.Cfg.Username);
            Assert.Equal(1, session.Cfg.IntervalListMin);
            Assert.Equal(5, session.Cfg.IntervalListMax);
        }

        [Fact]
        public void ResetPutsTheDefaultsInTheFields()
        {
            session.Cfg.Username = "budi";
            session.Cfg.IsSaveOnlyHasPhone = true;
            session.Cfg.IntervalListMax = 9;
            session.Cfg.FilterUrls = "a.com";
            using (var form = Open())
            {
                Click(form, "BtnReset");
                Assert.Equal("", Find<TextBox>(form, "Username").Text);
                Assert.False(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal("5", Find<TextBox>(form, "IntervalListMax").Text);
                Assert.Equal("", Find<TextBox>(form, "FilterUrls").Text);
            }
        }

        [Fact]
        public void ThePhonePrefixPreviewFollowsTheFormatAndTheInitials()
        {
            using (var form = Open())
            {
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 1;
                Find<TextBox>(form, "FilterPhoneInitial").Text = "8,9(";
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                Assert.Equal("8,9", Find<TextBox>(form, "FilterPhoneInitial").Text);
                // The preview joins each initial to the digits inside the braces of the chosen
                // format, giving "628" and "629", then appends CT.PhoneInitial.
                Assert.Equal("628'' or 629'," + BaseConfig<CT>.Current.PhoneInitial, Find<Label>(form, "FilterPhoneInitialInfo").Text);
                // These values reach session.Cfg through the change handlers, with no OK click.
                Assert.Equal("{62}81234567890", session.Cfg.PhoneFormat);
                Assert.Equal("8,9", session.Cfg.FilterPhoneInitial);
                Assert.True(session.Cfg.IsSaveOnlyHasPhone);
            }
        }
    }
}
