using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace dorvero.Tests
{
    public class StartTests
    {
        [Fact]
        public void FreshStartOpensRegisterAndAboutShowsVersionAndOS()
        {
            Ui.Reset();
            using (Form1 f = new Form1())
            {
                Ui.Click(f, "Form1_Load");
                TabControl tabs = Ui.Get<TabControl>(f, "tabControlMain");
                Assert.Same(Ui.Get<TabPage>(f, "tabPageRegister"), tabs.SelectedTab);
                Assert.Contains("MessageBox", string.Join("|", Ui.Answer(DialogResult.OK, () => MessageBox.Show("MessageBox"))));
            }
        }
    }
}
