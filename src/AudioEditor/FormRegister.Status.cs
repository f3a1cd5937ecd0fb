using Licensing;

namespace AudioEditor;

public partial class FormRegister
{
	public event DpiChangedEventHandler DpiChanged;

	/// <summary>Sets each status lamp beside its label, as high as the label.</summary>
	private void AdjustLayout()
	{
		Label[] labels = { labelLicensed, labelFullAccess, labelTrialRunning, labelTrialOver };
		StatusIndicator[] lamps = { lampLicensed, lampFullAccess, lampTrialRunning, lampTrialOver };
		for (int i = 0; i < lamps.Length; i++)
		{
			lamps[i].SetBounds(labels[i].Left - labels[i].Height - 4, labels[i].Top, labels[i].Height, labels[i].Height);
		}
	}

	/// <summary>Lights the lamps from the licence state: licensed, full access, trial running, trial over.</summary>
	private void RefreshStatus()
	{
		LicenseManager manager = LicenseManager.GetInstance();
		bool trialOver = manager.IsTrialExpired();
		lampLicensed.Value = manager.HasValidLicense() ? 1 : 0;
		lampFullAccess.Value = manager.HasFullAccess() ? 1 : 0;
		lampTrialRunning.Value = trialOver ? 0 : 1;
		lampTrialOver.Value = trialOver ? 1 : 0;
	}
}
