// STAND-IN, not part of the product: Windows always holds the current user's key
// HKCU\Software\Microsoft\Windows\CurrentVersion\Internet Settings, which the IE Proxy Changer
// (Form1.cs) reads on start. Under Mono the key does not exist until something writes it, so
// this program seeds it, as a fresh Windows profile has it: the proxy off (ProxyEnable, DWORD 0)
// and no server. Values already there are kept, so the proxy state lasts between runs.
using Microsoft.Win32;

public static class InternetSettingsSeed
{
    public const string KeyPath = "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings";

    public static void Main()
    {
        Seed();
    }

    public static void Seed()
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
        {
            if (key.GetValue("ProxyEnable") == null) key.SetValue("ProxyEnable", 0, RegistryValueKind.DWord);
            if (key.GetValue("ProxyServer") == null) key.SetValue("ProxyServer", "", RegistryValueKind.String);
            // Mono keeps a key's values in memory until a flush; closing the key without one
            // drops them.
            key.Flush();
        }
    }
}
