using System.Windows.Forms;
using Obsalin;
using Xunit;

namespace Leads.Tests
{
    public class FrmBekasComSettingTests
    {
        [Fact]
        public void OpensWithBothTabs()
        {
            var session = new AppSession("bekas.com", "Bekas.com", new AppSettings());
            using (var form = new FrmBekasComSetting(session))
            {
                form.Show();
                var tabs = (TabControl)form.Controls.Find("Tab1", true)[0];
                Assert.Equal(new[] { "Options", "Filters" }, new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text });
            }
        }
    }
}
