/*
 * Keeps the signed-in view current. A one-second DispatcherTimer and the language event both call
 * Refresh, which redraws the identity and the remaining time. Once the signed expiry has passed by
 * the session's estimated clock, Refresh asks for logout. Closing stops the timer and unsubscribes
 * before reporting to the caller.
 */
using System.Windows;
using System.Windows.Threading;
using ChangeProxy.Services;
using ChangeProxy.Shared.Contracts;

namespace ChangeProxy.Views;

/// <summary>
/// Shows who is signed in and the time left. requestLogout(reason) asks the app to return to
/// sign-in, with the reason to show there or null; onClosed tells it the window closed.
/// </summary>
public partial class MainWindow : Window
{
    private static LocalizationService L => LocalizationService.Instance;
    private readonly AuthClientService _client;
    private readonly Action<string?> _requestLogout;
    private readonly DispatcherTimer _timer = new() { Interval = TimeSpan.FromSeconds(1) };

    public MainWindow(AuthClientService client, Action<string?> requestLogout, Action onClosed)
    {
        _client = client;
        _requestLogout = requestLogout;
        InitializeComponent();

        _timer.Tick += (_, _) => Refresh();
        // Unsubscribed in Closed; otherwise the shared service would keep this window alive and
        // refresh it after it closes.
        L.LanguageChanged += OnLanguageChanged;
        Closed += (_, _) =>
        {
            _timer.Stop();
            L.LanguageChanged -= OnLanguageChanged;
            onClosed();
        };
        // Runs once before the timer starts, so the text is filled at once rather than after the
        // first tick.
        Refresh();
        _timer.Start();
    }

    private void OnLanguageChanged(string code) => Refresh();

    private void Refresh()
    {
        var session = _client.CurrentSession;
        if (session == null) return;
        var envelope = session.Envelope;
        IdentityText.Text = L.Format(envelope.Kind == CredentialKind.Account ? "IdentityAccountFmt" : "IdentityTokenFmt", envelope.Identifier);
        RemainingText.Text = L.FormatRemainingSession(session);

        // Compared against EstimatedCurrentUtc, not the local clock. ToUniversalTime makes a
        // local-kind expiry compare as the same instant. An envelope without an expiry is never
        // logged out here.
        if (envelope.ExpiresAtUtc.HasValue && envelope.ExpiresAtUtc.Value.ToUniversalTime() <= session.EstimatedCurrentUtc)
        {
            // Stopping first keeps the next tick from requesting logout a second time.
            _timer.Stop();
            _requestLogout(L["ErrExpiredMsg"]);
        }
    }

    private void OnLogoutClick(object sender, RoutedEventArgs e)
    {
        // The timer stops before logout, so no tick runs against the session being ended.
        _timer.Stop();
        _client.LogoutSyncBestEffort();
        _requestLogout(null);
    }

    private void OnLanguageClick(object sender, RoutedEventArgs e)
        => L.ShowLanguagePopup(LanguageButton, code => new StorageService().SaveLanguage(code));

    public void CloseForLogout() => Close();

    public void ExitCompletely() => Close();
}
