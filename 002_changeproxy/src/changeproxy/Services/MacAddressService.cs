using System.Diagnostics;
using System.IO;
using System.Text.Json;
using Microsoft.Win32;

namespace ChangeProxy.Services;

/// <summary>
/// Puts back an adapter's original MAC address after it was changed. The change is recorded in
/// mac_backup.json in the data directory; with no record there is nothing to restore.
/// </summary>
public sealed class MacAddressService
{
    // The network adapters' device class; each adapter is a numbered subkey ("0001", ...) whose
    // NetworkAddress value overrides the hardware address.
    private const string AdapterClassKey = @"SYSTEM\CurrentControlSet\Control\Class\{4d36e972-e325-11ce-bfc1-08002be10318}";

    private readonly string _recordPath;

    public MacAddressService(string dataDirectory)
    {
        _recordPath = Path.Combine(dataDirectory, "mac_backup.json");
    }

    /// <summary>
    /// What was changed: the adapter's connection name, its subkey under the adapter class, and
    /// the NetworkAddress it had before (empty when it had none).
    /// </summary>
    private sealed class MacBackupRecord
    {
        public string AdapterName { get; set; } = string.Empty;
        public string AdapterRegistryKey { get; set; } = string.Empty;
        public string OriginalNetworkAddress { get; set; } = string.Empty;
    }

    public void RestoreOriginalMacSync()
    {
        if (!File.Exists(_recordPath)) return;
        var record = JsonSerializer.Deserialize<MacBackupRecord>(File.ReadAllText(_recordPath));
        if (record != null && !string.IsNullOrWhiteSpace(record.AdapterRegistryKey))
        {
            using (var key = Registry.LocalMachine.OpenSubKey(AdapterClassKey + "\\" + record.AdapterRegistryKey, writable: true))
            {
                if (key != null)
                {
                    if (string.IsNullOrEmpty(record.OriginalNetworkAddress))
                        key.DeleteValue("NetworkAddress", throwOnMissingValue: false);
                    else
                        key.SetValue("NetworkAddress", record.OriginalNetworkAddress);
                }
            }
            // The adapter reads its address when it starts, so it is restarted.
            RunNetsh($"interface set interface name=\"{record.AdapterName}\" admin=disabled");
            RunNetsh($"interface set interface name=\"{record.AdapterName}\" admin=enabled");
        }
        File.Delete(_recordPath);
    }

    private static void RunNetsh(string arguments)
    {
        using var process = Process.Start(new ProcessStartInfo("netsh", arguments)
        {
            CreateNoWindow = true,
            UseShellExecute = false,
        });
        process?.WaitForExit(15_000);
    }
}
