using System.Drawing;
using System.Windows.Forms;

using Sunny.UI;

namespace Obsalin
{
	partial class FrmBekasComSetting
	{
		private void InitializeComponent()
		{
			Tab1 = new UITabControl { Name = "Tab1", Dock = DockStyle.Fill };
			TabOptions = new TabPage { Name = "TabOptions" };
			TabFilters = new TabPage { Name = "TabFilters" };

			LblLogin = new UILabel { Name = "LblLogin", Location = new Point(10, 10), AutoSize = true };
			LblUsername = new UILabel { Name = "LblUsername", Location = new Point(20, 38), AutoSize = true };
			Username = new UITextBox { Name = "Username", Location = new Point(150, 35), Width = 250 };
			LblPassword = new UILabel { Name = "LblPassword", Location = new Point(20, 68), AutoSize = true };
			Password = new UITextBox { Name = "Password", Location = new Point(150, 65), Width = 250, PasswordChar = '*' };

			LblOptions = new UILabel { Name = "LblOptions", Location = new Point(10, 100), AutoSize = true };
			IsSaveOnlyHasPhone = new UICheckBox { Name = "IsSaveOnlyHasPhone", Location = new Point(20, 122), AutoSize = true };
			LblPhoneFormat = new UILabel { Name = "LblPhoneFormat", Location = new Point(20, 153), AutoSize = true, Text = "Phone format" };
			PhoneFormat = new UIComboBox { Name = "PhoneFormat", Location = new Point(150, 150), Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
			PhoneFormat.Items.AddRange(new object[] { "{0}81234567890", "{62}81234567890", "{+62}81234567890" });
			LblFilterPhoneInitial = new UILabel { Name = "LblFilterPhoneInitial", Location = new Point(20, 183), AutoSize = true, Text = "Phone initials" };
			FilterPhoneInitial = new UITextBox { Name = "FilterPhoneInitial", Location = new Point(150, 180), Width = 250 };
			FilterPhoneInitialInfo = new UILabel { Name = "FilterPhoneInitialInfo", Location = new Point(150, 207), Size = new Size(290, 30) };

			LblInterval = new UILabel { Name = "LblInterval", Location = new Point(10, 240), AutoSize = true };
			LblIntervalList = new UILabel { Name = "LblIntervalList", Location = new Point(20, 268), AutoSize = true };
			IntervalListMin = new UITextBox { Name = "IntervalListMin", Location = new Point(150, 265), Width = 50 };
			uiLabel11 = new UILabel { Name = "uiLabel11", Location = new Point(205, 268), AutoSize = true, Text = "-" };
			IntervalListMax = new UITextBox { Name = "IntervalListMax", Location = new Point(220, 265), Width = 50 };
			LblSecond1 = new UILabel { Name = "LblSecond1", Location = new Point(280, 268), AutoSize = true };
			LblIntervalNextPage = new UILabel { Name = "LblIntervalNextPage", Location = new Point(20, 298), AutoSize = true };
			IntervalNextPageMin = new UITextBox { Name = "IntervalNextPageMin", Location = new Point(150, 295), Width = 50 };
			uiLabel7 = new UILabel { Name = "uiLabel7", Location = new Point(205, 298), AutoSize = true, Text = "-" };
			IntervalNextPageMax = new UITextBox { Name = "IntervalNextPageMax", Location = new Point(220, 295), Width = 50 };
			LblSecond2 = new UILabel { Name = "LblSecond2", Location = new Point(280, 298), AutoSize = true };
			LblIntervalDetail = new UILabel { Name = "LblIntervalDetail", Location = new Point(20, 328), AutoSize = true };
			IntervalDetailMin = new UITextBox { Name = "IntervalDetailMin", Location = new Point(150, 325), Width = 50 };
			uiLabel1 = new UILabel { Name = "uiLabel1", Location = new Point(205, 328), AutoSize = true, Text = "-" };
			IntervalDetailMax = new UITextBox { Name = "IntervalDetailMax", Location = new Point(220, 325), Width = 50 };
			LblSecond3 = new UILabel { Name = "LblSecond3", Location = new Point(280, 328), AutoSize = true };

			BtnReset = new UISymbolButton { Name = "BtnReset", Location = new Point(10, 365), AutoSize = true };

			LblFilterUrls = new UILabel { Name = "LblFilterUrls", Location = new Point(10, 10), AutoSize = true };
			FilterUrls = new UITextBox { Name = "FilterUrls", Location = new Point(10, 35), Size = new Size(430, 320), Multiline = true, ScrollBars = ScrollBars.Vertical };

			TabOptions.Controls.AddRange(new Control[] {
				LblLogin, LblUsername, Username, LblPassword, Password,
				LblOptions, IsSaveOnlyHasPhone, LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo,
				LblInterval, LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1,
				LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2,
				LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });
			TabFilters.Controls.AddRange(new Control[] { LblFilterUrls, FilterUrls });
			Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
			Controls.Add(Tab1);
			ClientSize = new Size(460, 470);

			Load += FrmBekasComSetting_Load;
			PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
			FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
			IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
			BtnReset.Click += BtnReset_Click;
			btnOK.Click += btnOK_Click;
		}
	}
}
