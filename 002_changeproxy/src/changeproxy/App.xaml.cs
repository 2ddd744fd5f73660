using System;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using ChangeProxy.Services;
using ChangeProxy.Views;

namespace ChangeProxy;

public partial class App : Application
{
    private Mutex? _instanceMutex;
    private bool _ownsInstance;
    private AuthClientService? _authClient;
    private MainWindow? _mainWindow;
    private bool _transitioningSession;

    protected override void OnStartup(StartupEventArgs e)
    {
        // Applied before the mutex check so the already-running message is shown in the saved
        // language. Settings failures leave the default language.
        try
        {
            var startupSettings = new StorageService();
            var initialSettings = startupSettings.LoadSettings();
            LocalizationService.Instance.SetLanguageByCode(initialSettings.LanguageCode);
        }
        catch
        {
        }
        // Owning this named mutex marks the running instance, and a second launch finds it taken
        // and exits.
        _instanceMutex = new Mutex(true, "Local\\ChangeProxyPro_SingleInstance_Mutex", out var createdNew);
        _ownsInstance = createdNew;
        if (!createdNew)
        {
            MessageBox.Show(LocalizationService.Instance["AppAlreadyRunning"], "ChangeProxy Pro",
                MessageBoxButton.OK, MessageBoxImage.Information);
            Shutdown();
            return;
        }

        // Runs cleanup on process exit too, so sign-out and proxy and adapter restore are
        // attempted even if OnExit is skipped.
        AppDomain.CurrentDomain.ProcessExit += (_, _) => EmergencyCleanup();
        DispatcherUnhandledException += (_, args) =>
        {
            args.Handled = true;
            MessageBox.Show(LocalizationService.Instance.Format("AppUnexpectedErrFmt", args.Exception.Message),
                "ChangeProxy Pro", MessageBoxButton.OK, MessageBoxImage.Warning);
        };
        SessionEnding += (_, _) =>
        {
            _mainWindow?.ExitCompletely();
            EmergencyCleanup();
        };

        base.OnStartup(e);
        _authClient = new AuthClientService(null, null, null);
        RunAuthFlow();
    }

    private void RunAuthFlow(string? forcedLogoutReason = null)
    {
        var client = _authClient;
        if (client == null)
        {
            Shutdown();
            return;
        }

        var login = new LoginWindow(client, forcedLogoutReason);
        // A cancelled dialog, or a dialog that returns true without a session, ends the app.
        if (login.ShowDialog() != true || client.CurrentSession == null)
        {
            Shutdown();
            return;
        }

        _transitioningSession = false;
        _mainWindow = new MainWindow(client, reason =>
        {
            if (_transitioningSession) return;
            // Set before the deferred logout runs, so a second logout request is ignored and the
            // window closing for logout does not trigger the shutdown callback.
            _transitioningSession = true;
            // Deferred to the dispatcher so the main window is closed and sign-in reopened outside
            // the callback that requested the logout.
            Dispatcher.BeginInvoke(() =>
            {
                var current = _mainWindow;
                _mainWindow = null;
                current?.CloseForLogout();
                RunAuthFlow(reason);
            });
        }, () =>
        {
            // A close during a logout transition must not end the app, because sign-in is shown
            // again instead.
            if (!_transitioningSession) Shutdown();
        });
        MainWindow = _mainWindow;
        _mainWindow.Show();
    }

    protected override void OnExit(ExitEventArgs e)
    {
        // A second launch leaves the proxy and adapter to the running instance, whose session
        // they belong to.
        if (_ownsInstance) EmergencyCleanup();
        try
        {
            _authClient?.Dispose();
        }
        catch
        {
        }
        try
        {
            _instanceMutex?.ReleaseMutex();
        }
        catch
        {
        }

        _instanceMutex?.Dispose();
        base.OnExit(e);
    }

    private void EmergencyCleanup()
    {
        try
        {
            _authClient?.LogoutSyncBestEffort();
        }
        catch
        {
        }
        // The proxy is disabled only when the settings still flag an active session, while the
        // adapter address is always restored.
        try
        {
            var storage = new StorageService();
            var settings = storage.LoadSettings();
            if (settings.DirtySessionActive)
            {
                var proxyManager = new SystemProxyManager();
                proxyManager.DisableSystemProxy(settings, storage);
            }
            var macService = new MacAddressService(storage.DataDirectory);
            macService.RestoreOriginalMacSync();
        }
        catch
        {
        }
    }
}
