/*
 * Collects either a username and password or a customer token and checks it locally. It then
 * passes a deferred call into SignInAsync, which alone talks to AuthClientService and decides
 * whether the window closes. A forced-logout reason from the caller is shown above the form.
 */
using System.Windows;
using ChangeProxy.Services;
using ChangeProxy.Shared.Contracts;
using ChangeProxy.Shared.Security;

namespace ChangeProxy.Views;

/// <summary>
/// Sign-in with username and password or with a customer token. DialogResult is true once the
/// client holds a verified session.
/// </summary>
public partial class LoginWindow : Window
{
    /// <summary>
    /// Resolved from the shared instance on each use, so the text follows the current language.
    /// </summary>
    private static LocalizationService L => LocalizationService.Instance;
    private readonly AuthClientService _client;

    public LoginWindow(AuthClientService client, string? forcedLogoutReason)
    {
        _client = client;
        InitializeComponent();
        if (!string.IsNullOrWhiteSpace(forcedLogoutReason))
        {
            ForcedLogoutText.Text = forcedLogoutReason;
            ForcedLogoutText.Visibility = Visibility.Visible;
        }
    }

    private async void OnAccountLoginClick(object sender, RoutedEventArgs e)
    {
        var username = UsernameBox.Text.Trim();
        var password = PasswordBox.Password;
        // The username is trimmed but the password is passed as typed; a password of only blanks
        // is still refused.
        if (username.Length == 0 || string.IsNullOrWhiteSpace(password))
        {
            MessageBox.Show(this, L["AlertMissingAccPassMsg"], L["AlertMissingInfoTitle"], MessageBoxButton.OK, MessageBoxImage.Warning);
            return;
        }
        await SignInAsync(() => _client.LoginWithPasswordAsync(username, password));
    }

    private async void OnTokenLoginClick(object sender, RoutedEventArgs e)
    {
        if (string.IsNullOrWhiteSpace(TokenBox.Text))
        {
            MessageBox.Show(this, L["AlertMissingTokMsg"], L["AlertMissingTokTitle"], MessageBoxButton.OK, MessageBoxImage.Warning);
            return;
        }
        // Normalizing first lets lower-case, spaced or dashless input pass the format check. The
        // canonical form is then written back into the box and sent.
        var token = AuthCrypto.NormalizeToken(TokenBox.Text);
        if (!AuthCrypto.IsWellFormedToken(token))
        {
            MessageBox.Show(this, L["ErrInvalidTokenFormat"], L["AlertLoginFailTitle"], MessageBoxButton.OK, MessageBoxImage.Warning);
            return;
        }
        TokenBox.Text = token;
        await SignInAsync(() => _client.LoginWithTokenAsync(token));
    }

    private async Task SignInAsync(Func<Task<AuthLoginResponse>> signIn)
    {
        // Both buttons stay disabled until the call finishes, so a second click cannot start a
        // parallel sign-in; finally re-enables them even when the call throws.
        AccountLoginButton.IsEnabled = TokenLoginButton.IsEnabled = false;
        try
        {
            var reply = await signIn();
            // Success alone does not close the window: the client must also hold a session.
            // Setting DialogResult then ends a ShowDialog call with true.
            if (reply.Success && _client.CurrentSession != null)
            {
                DialogResult = true;
                return;
            }
            MessageBox.Show(this, L.TranslateAuthError(reply.ErrorCode, reply.Message), L["AlertLoginFailTitle"], MessageBoxButton.OK, MessageBoxImage.Warning);
        }
        finally
        {
            AccountLoginButton.IsEnabled = TokenLoginButton.IsEnabled = true;
        }
    }

    /// <summary>
    /// The chosen language code is saved through a new StorageService.
    /// </summary>
    private void OnLanguageClick(object sender, RoutedEventArgs e)
        => L.ShowLanguagePopup(LanguageButton, code => new StorageService().SaveLanguage(code));
}
