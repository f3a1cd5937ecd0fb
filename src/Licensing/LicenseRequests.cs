using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Licensing;

/// <summary>
/// A request to the licence server, whose address is a setting. The answer is true only when the
/// server accepted it; a server that can't be reached gives false.
/// </summary>
internal static class LicenseServer
{
    public static async Task<bool> SendAsync(string address, string request)
    {
        try
        {
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
            {
                var content = new StringContent(LicenseManager.GetInstance().GetMachineCode());
                var response = await client.PostAsync(new Uri(new Uri(address), request), content);
                return response.IsSuccessStatusCode;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }
}

/// <summary>Tells the licence server that the program started.</summary>
internal static class LaunchRequest
{
    public static Task<bool> SendAsync(string address) => LicenseServer.SendAsync(address, nameof(LaunchRequest));
}

/// <summary>Asks the licence server for this machine's licence state.</summary>
internal static class LoadRequest
{
    public static Task<bool> SendAsync(string address) => LicenseServer.SendAsync(address, nameof(LoadRequest));
}

/// <summary>Tells the licence server this machine's licence state as the program closes.</summary>
internal static class SaveRequest
{
    public static Task<bool> SendAsync(string address) => LicenseServer.SendAsync(address, nameof(SaveRequest));
}
