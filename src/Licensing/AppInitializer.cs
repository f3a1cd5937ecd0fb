namespace Licensing;

internal static class AppInitializer
{
    /// <summary>
    /// Records the install and the trial's start on the first run, then starts the licence
    /// server check.
    /// </summary>
    public static void Start()
    {
        LicenseManager manager = LicenseManager.GetInstance();
        if (manager.GetInstallTime() == 0)
        {
            long now = CurrentTime.Value();
            manager.StoreInstallTime(now);
            manager.StoreTrialStartTime(now);
        }
        manager.StartChecksAsync();
    }
}
