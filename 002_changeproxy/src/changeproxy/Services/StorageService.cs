using System.IO;
using System.Text.Json;
using ChangeProxy.Models;

namespace ChangeProxy.Services;

/// <summary>
/// Keeps the settings in settings.json under the user's local application data.
/// </summary>
public sealed class StorageService
{
    private static readonly JsonSerializerOptions JsonOptions = new() { WriteIndented = true };

    public string DataDirectory { get; } =
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ChangeProxyPro");

    private string SettingsPath => Path.Combine(DataDirectory, "settings.json");

    /// <summary>
    /// A missing or unreadable file gives the defaults.
    /// </summary>
    public AppSettings LoadSettings()
    {
        try
        {
            if (File.Exists(SettingsPath))
                return JsonSerializer.Deserialize<AppSettings>(File.ReadAllText(SettingsPath)) ?? new AppSettings();
        }
        catch (Exception ex) when (ex is IOException or JsonException or UnauthorizedAccessException)
        {
        }
        return new AppSettings();
    }

    public void SaveSettings(AppSettings settings)
    {
        Directory.CreateDirectory(DataDirectory);
        File.WriteAllText(SettingsPath, JsonSerializer.Serialize(settings, JsonOptions));
    }

    /// <summary>
    /// Saves the chosen interface language so the next start applies it.
    /// </summary>
    public void SaveLanguage(string code)
    {
        var settings = LoadSettings();
        settings.LanguageCode = code;
        SaveSettings(settings);
    }
}
