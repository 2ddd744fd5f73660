/*
 * Exercises signing and checking a session envelope with one RSA key made once for the class.
 * SignedEnvelope fills a fixed envelope and signs it with the private key. Verify checks it
 * against the exported public PEM, using the nonce and device the envelope was signed for unless a
 * test passes others. Tests then change one field, or the expected nonce, device or key, and read
 * which refusal comes back, so the order of the checks inside VerifyEnvelope is pinned here.
 */
using System.Security.Cryptography;
using ChangeProxy.Shared.Contracts;
using ChangeProxy.Shared.Security;

namespace ChangeProxy.Shared.Tests;

public class EnvelopeTests
{
    /// <summary>
    /// Shared by all tests, so every envelope and redirect here is signed by the private half of
    /// the key that ServerPublicPem exposes.
    /// </summary>
    private static readonly RSA ServerKey = RSA.Create(2048);
    private static readonly string ServerPublicPem = ServerKey.ExportSubjectPublicKeyInfoPem();

    /// <summary>
    /// With no argument the expiry lies one month after the signed server time; tests pass an
    /// expiry to build envelopes that are already expired by that time.
    /// </summary>
    private static SignedSessionEnvelope SignedEnvelope(DateTime? expiresAtUtc = null)
    {
        var env = new SignedSessionEnvelope
        {
            SessionId = "S-1",
            PrincipalId = "P-1",
            Kind = CredentialKind.Token,
            Identifier = "CPX-2345-6789-ABCD-EFGH",
            Role = UserRole.Customer,
            Plan = DurationPlan.OneMonth,
            ServerTimeUtc = new DateTime(2020, 1, 10, 0, 0, 0, DateTimeKind.Utc),
            ExpiresAtUtc = expiresAtUtc ?? new DateTime(2020, 2, 10, 0, 0, 0, DateTimeKind.Utc),
            ClientNonce = "NONCE-1",
            DeviceId = "DEVICE-1",
        };
        AuthCrypto.SignEnvelope(env, ServerKey);
        return env;
    }

    private static (bool IsValid, string ErrorMessage) Verify(SignedSessionEnvelope env, string nonce = "NONCE-1", string device = "DEVICE-1")
        => AuthCrypto.VerifyEnvelope(env, nonce, device, ServerPublicPem);

    [Fact]
    public void SignedEnvelopeVerifiesWithTheSignersPublicKey()
    {
        var env = SignedEnvelope();
        // Pins the start of the bar-separated canonical payload: the version tag, then session,
        // principal and identifier in that order. Any reordering or reformatting of the signed
        // fields fails here first.
        Assert.StartsWith("CPX_AUTH_V1|S-1|P-1|CPX-2345-6789-ABCD-EFGH|1|2|0|NONE|", AuthCrypto.BuildCanonicalEnvelopePayload(env));
        // Expired by today's clock, but not by the signed server time.
        Assert.Equal((true, string.Empty), Verify(env));
    }

    [Fact]
    public void RefusalsComeInTheirOrder()
    {
        var missingSignature = SignedEnvelope();
        missingSignature.SignatureBase64 = "";
        // Nonce and device are wrong too, yet the missing-information refusal wins, so the empty
        // signature is checked first.
        Assert.Contains("Thiếu thông tin", Verify(missingSignature, "other", "other").ErrorMessage);

        // A wrong nonce and a wrong device together give the replay refusal, so the nonce is
        // checked before the device.
        Assert.Contains("Replay", Verify(SignedEnvelope(), "other", "other").ErrorMessage);
        Assert.Contains("thiết bị", Verify(SignedEnvelope(), device: "other").ErrorMessage);

        // The 2019 expiry would also fail the expiry check, yet the changed plan reports the
        // signature refusal, so the signature is checked before expiry.
        var tampered = SignedEnvelope(new DateTime(2019, 1, 1, 0, 0, 0, DateTimeKind.Utc));
        tampered.Plan = DurationPlan.Lifetime;
        Assert.Contains("Chữ ký số", Verify(tampered).ErrorMessage);

        // An expiry equal to the signed server time counts as expired, so the check refuses at the
        // boundary instant and not only after it.
        var expired = SignedEnvelope(new DateTime(2020, 1, 10, 0, 0, 0, DateTimeKind.Utc));
        var result = Verify(expired);
        Assert.False(result.IsValid);
        Assert.Contains("hết hạn", result.ErrorMessage);
    }

    [Fact]
    public void UnsignedFieldsMayChangeButLocalTimesSignTheSameInstant()
    {
        // BearerSecret and DisplayNote stay outside the signed payload. ServerTimeUtc is signed as
        // an instant, so converting it to local time keeps the signature valid.
        var env = SignedEnvelope();
        env.BearerSecret = "changed";
        env.DisplayNote = "changed";
        env.ServerTimeUtc = env.ServerTimeUtc.ToLocalTime();
        Assert.True(Verify(env).IsValid);
    }

    [Fact]
    public void EmbeddedKeyRefusesAnEnvelopeSignedByAnotherKey()
    {
        // With no PEM the verifier falls back to its embedded key, which cannot match the key made
        // at class load, so the signature check fails.
        var result = AuthCrypto.VerifyEnvelope(SignedEnvelope(), "NONCE-1", "DEVICE-1");
        Assert.False(result.IsValid);
        Assert.Contains("Chữ ký số", result.ErrorMessage);
        // A PEM that does not parse gives an invalid result rather than an exception.
        Assert.False(AuthCrypto.VerifyEnvelope(SignedEnvelope(), "NONCE-1", "DEVICE-1", "not a pem").IsValid);
    }

    [Fact]
    public void RedirectVerifiesTrimmedWithoutTrailingSlashAndOnlyForItsAddress()
    {
        // The address is signed with a trailing slash and checked with surrounding spaces and no
        // slash, and it still verifies, so both sides trim the address and drop the trailing
        // slash.
        var signature = AuthCrypto.SignServerRedirect("https://a.example/", ServerKey);
        Assert.True(AuthCrypto.VerifyServerRedirect(" https://a.example ", signature, ServerPublicPem));
        Assert.False(AuthCrypto.VerifyServerRedirect("https://b.example", signature, ServerPublicPem));
        // No PEM means the embedded key is used, and an empty signature fails without throwing.
        Assert.False(AuthCrypto.VerifyServerRedirect("https://a.example", signature));
        Assert.False(AuthCrypto.VerifyServerRedirect("https://a.example", "", ServerPublicPem));
    }
}
