/*
 * Checks which tab the main form selects when it loads, what the About page shows, and that the
 * window width and filter choices carry over to a new form instance. Every test starts from
 * Ui.Reset, and the wizard test writes registry flags one at a time to move the start page
 * forward.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace dorvero.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Builds and loads a throwaway form and returns its selected tab; callers read only the
        /// page's Name.
        /// </summary>
        static TabPage StartPage()
        {
            using (Form1 f = new Form1())
            {
                Ui.Click(f, "Form1_Load");
                return Ui.Get<TabControl>(f, "tabControlMain").SelectedTab;
            }
        }

        [Fact]
        public void FreshStartOpensRegisterAndAboutShowsVersionAndOS()
        {
            Ui.Reset();
            using (Form1 f = new Form1())
            {
                // With no stored progress the register page is chosen, and the server box is
                // prefilled with the machine name.
                Ui.Click(f, "Form1_Load");
                TabControl tabs = Ui.Get<TabControl>(f, "tabControlMain");
                Assert.Same(Ui.Get<TabPage>(f, "tabPageRegister"), tabs.SelectedTab);
                Assert.Equal(Environment.MachineName, Ui.Get<TextBox>(f, "textBoxServer").Text);

                tabs.SelectedTab = Ui.Get<TabPage>(f, "tabPageAbout");
                // The change handler is invoked directly, so the About labels get filled whether
                // or not setting SelectedTab raised the event.
                Ui.Click(f, "tabControl1_SelectedIndexChanged");
                Assert.Equal("Version: 1.0.0", Ui.Get<Label>(f, "labelVersion").Text);
                Assert.Contains(Environment.OSVersion.ToString(), Ui.Get<Label>(f, "labelAboutOS").Text);
            }
        }

        [Fact]
        public void StartOpensFirstUnfinishedWizardPage()
        {
            Ui.Reset();
            // Flags build up across iterations, so at step i every earlier flag is also set; for
            // example, at i = 2 RegistrationId, FQDN and ServiceInstalled exist and the verify
            // page is expected.
            string[] steps = { "RegistrationId", "FQDN", "ServiceInstalled", "Verified", "SetupDone" };
            string[] pages = { "tabPageFQDN", "tabPageInstall", "tabPageVerify", "tabPageBrandClient", "tabPageDashboard" };
            for (int i = 0; i < steps.Length; i++)
            {
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
                {
                    // FQDN is stored as a host name string and every other step as the integer 1.
                    k.SetValue(steps[i], i == 1 ? (object)"localhost" : 1);
                }
                Assert.Equal(pages[i], StartPage().Name);
            }
        }

        [Fact]
        public void WindowAndFilterChoicesAreTheSameAfterRestart()
        {
            Ui.Reset();
            using (Form1 f = new Form1())
            {
                Ui.Click(f, "Form1_Load");
                f.Width = 900;
                Ui.Click(f, "Form1_ResizeEnd");
                Ui.Get<NumericUpDown>(f, "numericUpDownRedDays").Value = 9;
                Ui.Get<CheckBox>(f, "checkBoxShowUpload").Checked = false;
                // This second call comes after the filter changes, so whatever the handler saves
                // must include them along with the width.
                Ui.Click(f, "Form1_ResizeEnd");
            }
            using (Form1 f = new Form1())
            {
                Ui.Click(f, "Form1_Load");
                Assert.Equal(900, f.Width);
                Assert.Equal(9, Ui.Get<NumericUpDown>(f, "numericUpDownRedDays").Value);
                Assert.False(Ui.Get<CheckBox>(f, "checkBoxShowUpload").Checked);
            }
        }
    }
}
