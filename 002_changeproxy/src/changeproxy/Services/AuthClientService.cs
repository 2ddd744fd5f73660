using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using ChangeProxy.Models;
using ChangeProxy.Shared.Contracts;
using ChangeProxy.Shared.Security;

namespace ChangeProxy.Services;

/// <summary>
/// Signs in to the ChangeProxy auth server and holds the verified session.
/// </summary>
public sealed class AuthClientService : IDisposable
{
    private readonly StorageService _storage;
    private readonly HttpClient _http;
    private readonly string _deviceId;
    private readonly string _deviceName;

    /// <summary>
    /// Each argument may be null for its default: the settings file, a plain HTTP handler, and
    /// this machine's name as the device name shown to the server.
    /// </summary>
    public AuthClientService(StorageService? storage, HttpMessageHandler? handler, string? deviceName)
    {
        _storage = storage ?? new StorageService();
        _http = new HttpClient(handler ?? new HttpClientHandler()) { Timeout = TimeSpan.FromSeconds(15) };
        _deviceName = deviceName ?? Environment.MachineName;

        var settings = _storage.LoadSettings();
        if (string.IsNullOrWhiteSpace(settings.DeviceId))
        {
            settings.DeviceId = Guid.NewGuid().ToString("N");
            _storage.SaveSettings(settings);
        }
        _deviceId = settings.DeviceId;
    }

    public ActiveAuthSession? CurrentSession { get; private set; }

    public Task<AuthLoginResponse> LoginWithPasswordAsync(string username, string password)
        => SignInAsync("api/auth/login", nonce => new { Username = username, Password = password, ClientNonce = nonce, DeviceId = _deviceId, DeviceName = _deviceName });

    public Task<AuthLoginResponse> LoginWithTokenAsync(string token)
        => SignInAsync("api/auth/token-login", nonce => new { Token = token, ClientNonce = nonce, DeviceId = _deviceId, DeviceName = _deviceName });

    private async Task<AuthLoginResponse> SignInAsync(string path, Func<string, object> buildRequest)
    {
        var redirected = false;
        while (true)
        {
            var nonce = AuthCrypto.GenerateNonce();
            AuthLoginResponse? reply;
            try
            {
                using var response = await _http.PostAsJsonAsync(ServerUrl() + path, buildRequest(nonce));
                reply = await response.Content.ReadFromJsonAsync<AuthLoginResponse>();
            }
            catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException or System.Text.Json.JsonException or NotSupportedException)
            {
                // No message, so the error is shown in the chosen language.
                return Failure("NETWORK_ERROR", string.Empty);
            }
            if (reply == null) return Failure("NETWORK_ERROR", string.Empty);

            // A redirect counts only when the server's key signed it; the sign-in then goes to the
            // new address once.
            if (!redirected && !string.IsNullOrWhiteSpace(reply.RedirectToServerUrl)
                && AuthCrypto.VerifyServerRedirect(reply.RedirectToServerUrl, reply.RedirectSignatureBase64))
            {
                var settings = _storage.LoadSettings();
                settings.AuthServerUrl = reply.RedirectToServerUrl.Trim().TrimEnd('/');
                _storage.SaveSettings(settings);
                redirected = true;
                continue;
            }
            if (!reply.Success) return reply;

            // Only the embedded server key is trusted.
            if (reply.Envelope == null) return Failure("SIGNATURE_INVALID", string.Empty);
            var (isValid, error) = AuthCrypto.VerifyEnvelope(reply.Envelope, nonce, _deviceId);
            if (!isValid) return Failure("SIGNATURE_INVALID", error);

            CurrentSession = new ActiveAuthSession(reply.Envelope);
            return reply;
        }
    }

    /// <summary>
    /// Ends the server session, if there is one, within a short time; errors are swallowed. The
    /// local session is cleared either way.
    /// </summary>
    public void LogoutSyncBestEffort()
    {
        var session = CurrentSession;
        CurrentSession = null;
        if (session == null) return;
        try
        {
            using var request = new HttpRequestMessage(HttpMethod.Post, ServerUrl() + "api/auth/logout")
            {
                Content = JsonContent.Create(new { session.Envelope.SessionId, DeviceId = _deviceId }),
            };
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", session.Envelope.BearerSecret);
            using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(3));
            // Run off the caller's thread so a UI thread never waits on its own dispatcher.
            Task.Run(() => _http.SendAsync(request, cts.Token), cts.Token).Wait(TimeSpan.FromSeconds(3));
        }
        catch
        {
        }
    }

    private string ServerUrl() => _storage.LoadSettings().AuthServerUrl.Trim().TrimEnd('/') + "/";

    private static AuthLoginResponse Failure(string errorCode, string message)
        => new() { Success = false, ErrorCode = errorCode, Message = message };

    public void Dispose() => _http.Dispose();
}
