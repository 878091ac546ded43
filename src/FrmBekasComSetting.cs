/*
 * An options dialog that loads the session's settings into its controls, lets the user edit them,
 * and writes them back into Session.Cfg when OK is clicked. SetCfg fills the controls from either
 * the live settings or a fresh AppSettings (reset), while the phone-format handlers also write
 * into Session.Cfg as the user edits. SdhInit stays false until the first SetCfg finishes, so the
 * control events that SetCfg triggers do not rebuild the phone filter preview early.
 * SetFilterPhoneInitial turns the comma list of phone initials into the preview text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Sunny.UI;
using Z.ExtensionMethods;

namespace Obsalin
{
	public partial class FrmBekasComSetting : UIEditForm
	{
		private AppSession Session;
		/// <summary>
		/// Set once by the Load handler after SetCfg; until then the text and selection change
		/// handlers skip SetFilterPhoneInitial.
		/// </summary>
		bool SdhInit = false;

		private IContainer components = null;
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

		public FrmBekasComSetting(AppSession session)
		{
			InitializeComponent();
			Session = session;
			TabOptions.BackColor = BackColor;
			TabFilters.BackColor = BackColor;
			// Registering here lets the app retranslate this open form later; the immediate call
			// applies the current language now.
			App.TranslateForms.Add(this);
			TranslateForm();
		}


		private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Writes into the live settings straight away, before OK, so this also happens when
			// SetCfg or Reset changes the selection.
			Session.Cfg.PhoneFormat = PhoneFormat.Text;
			if (SdhInit) SetFilterPhoneInitial();
		}

		private void FrmBekasComSetting_Load(object sender, EventArgs e)
		{
			SetCfg(Session.Cfg);
			SdhInit = true;
			SetFilterPhoneInitial();
		}

		private void BtnReset_Click(object sender, EventArgs e)
		{
			// A new AppSettings supplies the default values; only the controls change here, and
			// Session.Cfg is written on OK.
			var cfg = new AppSettings();
			SetCfg(cfg);
		}

		private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
		{
			Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Records how far the method got, so the debug log shows which stage threw.
			int step = 0;
			try
			{
				step = 1;
				Session.Cfg.PhoneFormat = PhoneFormat.Text;
				Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

				step = 2;
				if (IntervalListMin.Text == "") IntervalListMin.Text = "10";
				if (IntervalListMax.Text == "") IntervalListMax.Text = "15";
				if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "5";
				if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "8";
				if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "1";
				if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "1";
				// Removes at most one trailing comma, e.g. "a,b," becomes "a,b".
				if (StringHelper.Right(FilterUrls.Text, 1) == ",")
					FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);
				// Parses all six values before any is assigned, so a non-number throws at step 2
				// and leaves every interval in Session.Cfg unchanged, although step 1 has already
				// stored the phone settings.
				foreach (var interval in new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax })
					Convert.ToInt32(interval.Text);

				step = 3;
				Session.Cfg.Username = Username.Text;
				Session.Cfg.Password = Password.Text.EncryptRSA("");
				Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
				Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
				Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
				Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
				Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
				Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
				Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
				Session.Cfg.FilterUrls = FilterUrls.Text;
				Session.LastUpdate = DateTime.UtcNow;
			}
			catch (Exception ex)
			{
				App.Debug(string.Format("Step: {0}, Message: {1}", step, ex.Message), "");
				MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Keeps the dialog open so the user can correct the input.
				DialogResult = DialogResult.None;
			}
		}

		private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
		{
			if (SdhInit) SetFilterPhoneInitial();
		}

		public void SetCfg(AppSettings cfg)
		{
			Username.Text = cfg.Username;
			// Cleared first so the box stays empty when no password is stored, without calling
			// DecryptRSA on an empty value.
			Password.Text = "";
			FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
			// FindStringExact returns -1 when the stored format is not in the list, which leaves
			// nothing selected.
			PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

			if (string.IsNullOrEmpty(cfg.Password)==false) Password.Text = cfg.Password.DecryptRSA("");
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
			CT T = BaseConfig<CT>.Current;

			this.Text = T.Options;
						
			TabOptions.Text = T.Options;
			TabFilters.Text = T.Filters;
			LblLogin.Text = T.Login;
			LblUsername.Text = T.Username;
			LblPassword.Text = T.Password;
			LblOptions.Text = T.Options;
			IsSaveOnlyHasPhone.Text = T.IsSaveOnlyHasPhone;
			LblInterval.Text = T.Interval;
			LblIntervalList.Text = T.GetList;
			LblIntervalNextPage.Text = T.NextPage;
			LblIntervalDetail.Text = T.GetDetail;
			LblSecond1.Text = T.Seconds;
			LblSecond2.Text = T.Seconds;
			LblSecond3.Text = T.Seconds;
			LblFilterUrls.Text = T.FilterBlockedUrls;

			BtnReset.Text = T.ResetDefault;
		}

		public void SetFilterPhoneInitial()
		{
			string FilterPhone = "";
			try
			{
				// Assigning Text raises TextChanged, which calls this method again; on that second
				// pass no "(" remains, so the text is unchanged and no further event follows.
				FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("(", "");
				Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
				if (string.IsNullOrEmpty(PhoneFormat.Text) == false
						&& string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
				{
					var prefix = StringHelper.GetBetween(PhoneFormat.Text, "{", "}");
					if (string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
					{
						// Empty entries are kept, so "81,,82" yields a filter that holds only the
						// prefix.
						var initials = FilterPhoneInitial.Text.Split(",", StringSplitOptions.None);
						List<string> filters = new List<string>();
						foreach (var s in initials)
						{
							filters.Add(prefix + s + "'");
						}
						// With prefix P and initials "81,82" the list is "P81'" and "P82'", joined
						// as "P81'' or P82'".
						FilterPhone = string.Join("' or ", filters);
					}
				}
			}
			catch (Exception ex)
			{
				App.Debug(ex.Message, "");
			}
			
			// When either input is empty or an exception was caught, FilterPhone is still "", so
			// the label starts with the comma.
			FilterPhoneInitialInfo.Text = FilterPhone + "," + BaseConfig<CT>.Current.PhoneInitial;
		}

		protected override void Dispose(bool disposing)
		{
			// components holds the designer-created components; other controls are released
			// through base.Dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
