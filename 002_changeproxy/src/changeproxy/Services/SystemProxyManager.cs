using System.Runtime.InteropServices;
using ChangeProxy.Models;
using Microsoft.Win32;

namespace ChangeProxy.Services;

/// <summary>
/// The current user's system (WinINet) proxy.
/// </summary>
public sealed class SystemProxyManager
{
    private const string InternetSettingsKey = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
    private const int InternetOptionSettingsChanged = 39;
    private const int InternetOptionRefresh = 37;

    [DllImport("wininet.dll", SetLastError = true)]
    private static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int dwBufferLength);

    /// <summary>
    /// Turns the system proxy off, tells WinINet that its settings changed, then clears the dirty
    /// session flag and saves the settings.
    /// </summary>
    public void DisableSystemProxy(AppSettings settings, StorageService storage)
    {
        using (var key = Registry.CurrentUser.OpenSubKey(InternetSettingsKey, writable: true))
        {
            key?.SetValue("ProxyEnable", 0, RegistryValueKind.DWord);
        }
        InternetSetOption(IntPtr.Zero, InternetOptionSettingsChanged, IntPtr.Zero, 0);
        InternetSetOption(IntPtr.Zero, InternetOptionRefresh, IntPtr.Zero, 0);

        settings.DirtySessionActive = false;
        storage.SaveSettings(settings);
    }
}
