using System;
using System.Security.Cryptography;
using System.Text;
using ChangeProxy.Shared.Contracts;

namespace ChangeProxy.Shared.Security;

public static class AuthCrypto
{
    private const string TokenAlphabet = "23456789ABCDEFGHJKLMNPQRSTUVWXYZ"; // 32 ký tự
    private const int Pbkdf2Iterations = 120_000;

    // ==========================================================
    // EmbeddedServerPublicKeyPem — RSA-2048 với SHA256/PSS.
    // Server giữ private key; client nhúng PUBLIC KEY này để kiểm tra:
    // 1) Anti Replay: SessionId + ClientNonce + DeviceId + thời gian máy chủ trong chữ ký.
    // 2) Anti Man-in-the-Middle: chữ ký phản hồi từ Server bắt buộc.
    // ==========================================================
    public const string EmbeddedServerPublicKeyPem =
        "-----BEGIN PUBLIC KEY-----\n" +
        "MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAoFGrMvxg9U7W9n3uYEte\n" +
        "k18hU8RzvMDRNUKX86fVdt7Kg5ApuKKnIPtT8Wuytnbt6euQhDDXv6o3MvLAmzAe\n" +
        "WlES6ELvot7k/0/mzbDdXy1uqs58Kilfcp4xoAR3gZZbLKu+jUUsEWxiX8E7/yWl\n" +
        "kxCSSulS6w9tRSCKEOm2pxXHTR2LB5jq/stPPZJJ+daiX7DT1BPPGhL/dBKL6J64\n" +
        "mEkRTu9XL011nrg8+cZ+Hecu+NnHHKl7LvqmD6uDEd38qf/L28LoQC+BRCavCTyX\n" +
        "QH9or2rD39qHDN1ZbMoKHai7gT0CHFnLjyPN5JrcE1H4/biJEPsHXkLVrLKl7Kj2\n" +
        "ZQIDAQAB\n" +
        "-----END PUBLIC KEY-----";

    public static string GenerateNonce()
    {
        Span<byte> bytes = stackalloc byte[16];
        RandomNumberGenerator.Fill(bytes);
        return Convert.ToHexString(bytes);
    }

    public static string GenerateBearerSecret()
    {
        Span<byte> secretBytes = stackalloc byte[32];
        RandomNumberGenerator.Fill(secretBytes);
        // This is URL-safe Base64 without padding: 32 bytes become 43 characters.
        return Convert.ToBase64String(secretBytes)
            .TrimEnd('=')
            .Replace('+', '-')
            .Replace('/', '_');
    }

    public static string HashSecretSha256(string raw)
    {
        var bytes = Encoding.UTF8.GetBytes(raw);
        var hash = SHA256.HashData(bytes);
        return Convert.ToHexString(hash);
    }

    public static string HashPassword(string password)
    {
        Span<byte> salt = stackalloc byte[16];
        RandomNumberGenerator.Fill(salt);
        var digest = Rfc2898DeriveBytes.Pbkdf2(
            password: Encoding.UTF8.GetBytes(password),
            salt: salt,
            iterations: Pbkdf2Iterations,
            hashAlgorithm: HashAlgorithmName.SHA512,
            outputLength: 32);
        // Stored format is "PBKDF2-SHA512$iterations$saltBase64$digestBase64". VerifyPassword
        // splits on '$', which Base64 never contains.
        return $"PBKDF2-SHA512${Pbkdf2Iterations}${Convert.ToBase64String(salt)}${Convert.ToBase64String(digest)}";
    }

    public static bool VerifyPassword(string password, string storedHash)
    {
        // Blank passwords are rejected outright, even when a hash of a blank password exists.
        if (string.IsNullOrWhiteSpace(password) || string.IsNullOrWhiteSpace(storedHash)) return false;
        var parts = storedHash.Split('$');
        if (parts.Length != 4 || parts[0] != "PBKDF2-SHA512") return false;
        // The iteration count is read from the stored hash, so hashes made with an older
        // Pbkdf2Iterations still verify after it changes.
        if (!int.TryParse(parts[1], out var iterations)) return false;
        try
        {
            var salt = Convert.FromBase64String(parts[2]);
            var expected = Convert.FromBase64String(parts[3]);
            // The derived length follows the stored digest, not a constant, so FixedTimeEquals
            // compares buffers of equal length.
            var actual = Rfc2898DeriveBytes.Pbkdf2(
                Encoding.UTF8.GetBytes(password),
                salt,
                iterations,
                HashAlgorithmName.SHA512,
                expected.Length);
            return CryptographicOperations.FixedTimeEquals(actual, expected);
        }
        catch
        {
            return false;
        }
    }

    public static string GenerateCustomerToken()
    {
        // 12 characters from a 32-symbol alphabet give 60 bits of randomness (5 bits each), before
        // the 4 checksum characters.
        Span<char> body = stackalloc char[12];
        for (var i = 0; i < body.Length; i++)
            body[i] = TokenAlphabet[RandomNumberGenerator.GetInt32(TokenAlphabet.Length)];
        var rawBody = new string(body);
        var checksum = ComputeTokenChecksumChars(rawBody); // 4 ký tự checksum

        return $"CPX-{rawBody[..4]}-{rawBody[4..8]}-{rawBody[8..12]}-{checksum}";
    }

    public static string NormalizeToken(string raw)
    {
        if (string.IsNullOrWhiteSpace(raw)) return string.Empty;
        var sb = new StringBuilder(raw.Length);
        var upper = raw.Trim().ToUpperInvariant();
        foreach (var ch in upper)
        {
            // Dashes, spaces and punctuation are dropped, so "cpx 2345-6789..." and
            // "CPX-2345-6789-..." normalize to the same token.
            if (char.IsLetterOrDigit(ch)) sb.Append(ch);
        }
        var compact = sb.ToString(); // CPX + 16 chars body = 19 chars total
        // Only a compact form of exactly 19 characters starting with CPX gets regrouped into
        // dashed form. Any other input is returned trimmed and upper-cased but otherwise
        // unchanged, so IsWellFormedToken rejects it.
        if (compact.StartsWith("CPX", StringComparison.Ordinal) && compact.Length == 19)
        {
            var body = compact.Substring(3, 4) + "-" + compact.Substring(7, 4) + "-" + compact.Substring(11, 4) + "-" + compact.Substring(15, 4);
            return $"CPX-{body}";
        }
        return raw.Trim().ToUpperInvariant();
    }

    public static bool IsWellFormedToken(string rawToken)
    {
        var token = NormalizeToken(rawToken);
        // Expected length is 23: "CPX-" (4) plus four groups of 4 (16) plus the three inner
        // dashes. Anything NormalizeToken could not reshape falls out here.
        if (token.Length != "CPX-".Length + (4 * 4) + 3) return false;
        if (!token.StartsWith("CPX-", StringComparison.Ordinal)) return false;
        var groups = token.Split('-');
        if (groups.Length != 5 || groups[0] != "CPX") return false;
        for (var i = 1; i <= 4; i++)
        {
            if (groups[i].Length != 4) return false;
            foreach (var ch in groups[i])
            {
                if (!TokenAlphabet.Contains(ch)) return false;
            }
        }
        // The checksum covers only the 12 body characters (groups 1–3), matching how
        // GenerateCustomerToken builds it.
        var expectedChecksum = ComputeTokenChecksumChars(groups[1] + groups[2] + groups[3]);
        return CryptographicOperations.FixedTimeEquals(Encoding.ASCII.GetBytes(groups[4]), Encoding.ASCII.GetBytes(expectedChecksum));
    }

    /// <summary>
    /// The checksum is the first 4 SHA-256 bytes, each reduced mod 32 into TokenAlphabet. 256 is a
    /// multiple of 32, so every character is equally likely. The "CPX-TOKEN-CHECK-V1:" prefix must
    /// stay identical, or every issued token fails verification.
    /// </summary>
    private static string ComputeTokenChecksumChars(string body12)
    {
        var bodyBytes = Encoding.UTF8.GetBytes("CPX-TOKEN-CHECK-V1:" + body12);
        var digest = SHA256.HashData(bodyBytes);
        Span<char> mac = stackalloc char[4];
        for (var i = 0; i < 4; i++)
            mac[i] = TokenAlphabet[digest[i] % TokenAlphabet.Length];
        return new string(mac);
    }

    /// <summary>
    /// Field order, separators and the "CPX_AUTH_V1" tag must match exactly on signer and verifier.
    /// Null activation and expiry are encoded as "NONE" and "LIFETIME" so they can't be confused
    /// with a tick value. BearerSecret, DisplayNote and SignatureBase64 are not part of the signed
    /// payload.
    /// </summary>
    public static string BuildCanonicalEnvelopePayload(SignedSessionEnvelope env)
    {
        // Converting to UTC before taking Ticks keeps the payload stable whether the DateTime
        // arrives as Local or Utc kind.
        var expiresTicks = env.ExpiresAtUtc.HasValue ? env.ExpiresAtUtc.Value.ToUniversalTime().Ticks.ToString() : "LIFETIME";
        var activatedTicks = env.ActivatedAtUtc.HasValue ? env.ActivatedAtUtc.Value.ToUniversalTime().Ticks.ToString() : "NONE";
        var serverTicks = env.ServerTimeUtc.ToUniversalTime().Ticks.ToString();
        
        return $"CPX_AUTH_V1|{env.SessionId}|{env.PrincipalId}|{env.Identifier}|{(int)env.Kind}|{(int)env.Role}|{(int)env.Plan}|{activatedTicks}|{expiresTicks}|{serverTicks}|{env.ClientNonce}|{env.DeviceId}";
    }

    public static void SignEnvelope(SignedSessionEnvelope env, RSA privateKey)
    {
        var payload = Encoding.UTF8.GetBytes(BuildCanonicalEnvelopePayload(env));
        var signature = privateKey.SignData(payload, HashAlgorithmName.SHA256, RSASignaturePadding.Pss);
        env.SignatureBase64 = Convert.ToBase64String(signature);
    }

    /// <summary>
    /// The checks run in a fixed order: required fields, nonce, device, signature, then expiry. The
    /// expiry check uses the signed ServerTimeUtc rather than the client clock, so it only counts
    /// once the signature has passed.
    /// </summary>
    public static (bool IsValid, string ErrorMessage) VerifyEnvelope(SignedSessionEnvelope env, string expectedClientNonce, string expectedDeviceId, string? publicKeyPemOverride = null)
    {
        if (env == null) return (false, "Phản hồi xác thực rỗng.");
        if (string.IsNullOrWhiteSpace(env.SessionId) || string.IsNullOrWhiteSpace(env.PrincipalId) || string.IsNullOrWhiteSpace(env.SignatureBase64))
        {
            return (false, "Thiếu thông tin chữ ký bảo mật từ máy chủ.");
        }

        // 1. Kiểm tra chống Replay Attack: ClientNonce phải khớp chính xác
        if (!FixedEqualsString(env.ClientNonce, expectedClientNonce))
        {
            return (false, "Phát hiện gói tin phản hồi không khớp phiên (Chống Replay Attack).");
        }

        // 2. Kiểm tra thiết bị: DeviceId phải khớp chính xác
        if (!FixedEqualsString(env.DeviceId, expectedDeviceId))
        {
            return (false, "Phiên đăng nhập không thuộc về thiết bị hiện tại.");
        }

        // 3. Kiểm tra chữ ký RSA-PSS
        try
        {
            // A null or blank override falls back to the embedded server key.
            var pem = string.IsNullOrWhiteSpace(publicKeyPemOverride) ? EmbeddedServerPublicKeyPem : publicKeyPemOverride;
            using var rsa = RSA.Create();
            rsa.ImportFromPem(pem.AsSpan());

            var payload = Encoding.UTF8.GetBytes(BuildCanonicalEnvelopePayload(env));
            var sig = Convert.FromBase64String(env.SignatureBase64);

            if (!rsa.VerifyData(payload, sig, HashAlgorithmName.SHA256, RSASignaturePadding.Pss))
            {
                return (false, "Chữ ký số máy chủ không hợp lệ (Cảnh báo giả mạo máy chủ hoặc can thiệp mạng).");
            }
        }
        catch
        {
            return (false, "Không thể xác minh chữ ký bảo mật RSA-2048.");
        }

        // 4. Kiểm tra thời hạn bản ghi
        if (env.ExpiresAtUtc.HasValue && env.ExpiresAtUtc.Value.ToUniversalTime() <= env.ServerTimeUtc.ToUniversalTime())
        {
            return (false, "Tài khoản / Token đã hết hạn sử dụng.");
        }

        return (true, string.Empty);
    }

    public static string GetPublicKeyFingerprint(RSA rsa)
    {
        var spki = rsa.ExportSubjectPublicKeyInfo();
        var hash = SHA256.HashData(spki);
        // The fingerprint is the first 16 hex characters (8 bytes) of SHA-256 over the DER
        // SubjectPublicKeyInfo.
        return Convert.ToHexString(hash)[..16];
    }

    public static string SignServerRedirect(string targetUrl, RSA privateKey)
    {
        var payload = Encoding.UTF8.GetBytes("CPX_SERVER_REDIRECT_V1|" + targetUrl.Trim().TrimEnd('/'));
        var signature = privateKey.SignData(payload, HashAlgorithmName.SHA256, RSASignaturePadding.Pss);
        return Convert.ToBase64String(signature);
    }

    public static bool VerifyServerRedirect(string targetUrl, string signatureBase64, string? publicKeyPemOverride = null)
    {
        if (string.IsNullOrWhiteSpace(targetUrl) || string.IsNullOrWhiteSpace(signatureBase64)) return false;
        try
        {
            var pem = string.IsNullOrWhiteSpace(publicKeyPemOverride) ? EmbeddedServerPublicKeyPem : publicKeyPemOverride;
            using var rsa = RSA.Create();
            rsa.ImportFromPem(pem.AsSpan());

            var payload = Encoding.UTF8.GetBytes("CPX_SERVER_REDIRECT_V1|" + targetUrl.Trim().TrimEnd('/'));
            var sig = Convert.FromBase64String(signatureBase64);
            return rsa.VerifyData(payload, sig, HashAlgorithmName.SHA256, RSASignaturePadding.Pss);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Null is treated as an empty string. FixedTimeEquals returns false on length mismatch, so
    /// only equal-length values are compared in constant time.
    /// </summary>
    private static bool FixedEqualsString(string? a, string? b)
    {
        var bytesA = Encoding.UTF8.GetBytes(a ?? string.Empty);
        var bytesB = Encoding.UTF8.GetBytes(b ?? string.Empty);
        return CryptographicOperations.FixedTimeEquals(bytesA, bytesB);
    }
}
