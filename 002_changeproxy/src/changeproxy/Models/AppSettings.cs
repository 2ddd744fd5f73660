namespace ChangeProxy.Models;

/// <summary>
/// The client's settings, kept by StorageService as one JSON file.
/// </summary>
public sealed class AppSettings
{
    public string LanguageCode { get; set; } = "vi";

    /// <summary>
    /// True while the system proxy may still be switched on by this app; exit cleanup then turns
    /// it off and clears the flag.
    /// </summary>
    public bool DirtySessionActive { get; set; }

    /// <summary>
    /// The auth server the sign-in goes to; a signed server redirect replaces it.
    /// </summary>
    public string AuthServerUrl { get; set; } = "http://localhost:5080";

    /// <summary>
    /// Made on first use, then kept, so the server sees the same device on every sign-in.
    /// </summary>
    public string DeviceId { get; set; } = string.Empty;
}
