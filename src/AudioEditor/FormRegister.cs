/*
 * A registration dialog that lets the user enter an email and key to register, or clear a stored
 * registration. UpdateView switches the controls between a registered view, with the fields filled
 * from LicenseManager and locked, and an unregistered view, with status lamps shown, fields
 * editable and the status timer running. SettingButton either overwrites the stored values when a
 * valid license exists, or validates the trimmed input with LockBoxKeyValidator and stores it. All
 * license state is held by the LicenseManager instance, fetched again on each call.
 */
using System;
using System.Windows.Forms;
using Licensing;
using Localization;

namespace AudioEditor;

public partial class FormRegister : Form
{
	public FormRegister()
	{
		InitializeComponent();
	}

	private void FormRegister_Load(object sender, EventArgs e)
	{
		// UpdateView runs last, after layout and status are set.
		AdjustLayout();
		RefreshStatus();
		UpdateView();
	}

	private void buttonCancel_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void SettingButton_Click(object sender, EventArgs e)
	{
		// With a valid license this button clears the registration: all four stored values are
		// overwritten with the same table text, then UpdateView redraws the form.
		if (LicenseManager.GetInstance().HasValidLicense())
		{
			LicenseManager.GetInstance().StoreLicenseValue(StringTable.GetText7());
			LicenseManager.GetInstance().StoreUserKey(StringTable.GetText7());
			LicenseManager.GetInstance().StoreLicenseCode(StringTable.GetText7());
			LicenseManager.GetInstance().StoreRegisteredUser(StringTable.GetText7());
			string n = LicenseManager.GetInstance().GetCaption();
			MessageBox.Show(LicenseManager.GetInstance().GetResourceString(StringTable.GetText521()), n, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			UpdateView();
			return;
		}
		string userName = eMail.Text;
		string plain = password.Text;
		// The values are trimmed before validation, and the trimmed values are the ones stored.
		userName = userName.Trim();
		plain = plain.Trim();
		int verifiedStatus = 0;
		bool flag = LockBoxKeyValidator.TryValidateKey(userName, plain, out verifiedStatus);
		string userType;
		// The out status is used only when validation succeeds; on failure an error box is shown
		// and nothing is stored.
		if (!flag)
		{
			userType = LicenseManager.GetInstance().GetCaption();
			MessageBox.Show(LicenseManager.GetInstance().GetResourceString(StringTable.GetText522()), userType, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		// Maps the validated type to a stored value; any unmatched type falls through to 7, the
		// same as standard.
		int num = 7;
		if (verifiedStatus == LicenseManager.LicenseTypeStandard)
		{
			num = 7;
		}
		else if (verifiedStatus == LicenseManager.LicenseTypePro)
		{
			num = 32;
		}
		else if (verifiedStatus == LicenseManager.LicenseTypePro)
		{
			num = 33;
		}
		else
		{
			num = 7;
		}
		// UpdateView is not called on this path, so the controls keep their unregistered state
		// after success.
		LicenseManager.GetInstance().StoreLicenseValue(num);
		LicenseManager.GetInstance().IsVersionLicensed(userName);
		LicenseManager.GetInstance().StoreLicenseValue(userName);
		LicenseManager.GetInstance().StoreUserKey(plain);
		string n2 = LicenseManager.GetInstance().GetCaption();
		MessageBox.Show(LicenseManager.GetInstance().GetResourceString(StringTable.GetText523()), n2, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}

	private void LoginButton_Click(object sender, EventArgs e)
	{
		// This only opens registration when no valid license exists; the registered view also
		// disables this button.
		if (!LicenseManager.GetInstance().HasValidLicense())
		{
			LicenseManager.GetInstance().ShowRegistration();
		}
	}

	private void UpdateView()
	{
		if (LicenseManager.GetInstance().HasValidLicense())
		{
			labelLicensed.Visible = false;
			labelFullAccess.Visible = false;
			labelTrialRunning.Visible = false;
			labelTrialOver.Visible = false;
			lampLicensed.Visible = false;
			lampFullAccess.Visible = false;
			lampTrialRunning.Visible = false;
			lampTrialOver.Visible = false;
			resultLabel.Visible = true;
			string text = LicenseManager.GetInstance().GetUserEmail();
			string text2 = LicenseManager.GetInstance().GetUserKey();
			eMail.Text = text;
			password.Text = text2;
			eMail.Enabled = false;
			password.Enabled = false;
			LoginButton.Enabled = false;
			string n = LicenseManager.GetInstance().GetResourceString(StringTable.GetText524());
			string n2 = LicenseManager.GetInstance().GetResourceString(StringTable.GetText525());
			LoginButton.Text = n;
			SettingButton.Text = n2;
		}
		else
		{
			resultLabel.Visible = false;
			labelLicensed.Visible = true;
			labelFullAccess.Visible = true;
			labelTrialRunning.Visible = true;
			labelTrialOver.Visible = true;
			lampLicensed.Visible = true;
			lampFullAccess.Visible = true;
			lampTrialRunning.Visible = true;
			lampTrialOver.Visible = true;
			eMail.Text = StringTable.GetText7();
			password.Text = StringTable.GetText7();
			eMail.Enabled = true;
			password.Enabled = true;
			string n3 = LicenseManager.GetInstance().GetResourceString(StringTable.GetText526());
			string n4 = LicenseManager.GetInstance().GetResourceString(StringTable.GetText527());
			LoginButton.Text = n3;
			SettingButton.Text = n4;
			LoginButton.Enabled = true;
			// The timer is enabled only here; the registered branch leaves it in whatever state it
			// already had.
			statusTimer.Enabled = true;
		}
	}

	private void statusTimer_Tick(object sender, EventArgs e)
	{
		// Each tick refreshes the status only and does not call UpdateView.
		RefreshStatus();
	}

	private void FormRegister_DpiChanged(object sender, DpiChangedEventArgs e)
	{
		AdjustLayout();
	}

	private void resultLabel_Click(object sender, EventArgs e)
	{
	}
}
