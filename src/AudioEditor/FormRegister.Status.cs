using Licensing;

namespace AudioEditor;

public partial class FormRegister
{
	public event DpiChangedEventHandler DpiChanged;

	/// <summary>Sets each status lamp beside its label, as high as the label.</summary>
	private void AdjustLayout()
	{
		Label[] labels = { textBoxA, textBoxB, textBoxC, textBoxD };
		StatusIndicator[] lamps = { TextBoxE, TextBoxF, TextBoxG, TextBoxH };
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
		TextBoxE.Value = manager.HasValidLicense() ? 1 : 0;
		TextBoxF.Value = manager.HasFullAccess() ? 1 : 0;
		TextBoxG.Value = trialOver ? 0 : 1;
		TextBoxH.Value = trialOver ? 1 : 0;
	}
}
