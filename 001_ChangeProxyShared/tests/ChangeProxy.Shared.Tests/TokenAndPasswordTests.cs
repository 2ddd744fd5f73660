/*
 * Pins the shapes of the values AuthCrypto generates: customer tokens with a check character and a
 * forgiving normalizer, PBKDF2 password hashes in a self-describing string, random nonces, bearer
 * secrets, SHA-256 hex digests and public-key fingerprints. Each test works only on values it
 * makes itself, so nothing is shared between them.
 */
using ChangeProxy.Shared.Security;

namespace ChangeProxy.Shared.Tests;

public class TokenAndPasswordTests
{
    [Fact]
    public void GeneratedTokenIsWellFormedAndHandTypedFormsNormalizeToIt()
    {
        var token = AuthCrypto.GenerateCustomerToken();
        Assert.Matches("^CPX-[2-9A-HJ-NP-Z]{4}(-[2-9A-HJ-NP-Z]{4}){3}$", token);
        Assert.True(AuthCrypto.IsWellFormedToken(token));

        // Lower case, spaces in place of dashes and surrounding blanks all normalize back to the
        // canonical token. IsWellFormedToken also accepts the dashless lower-case form, so it
        // normalizes before it checks.
        var lowerWithSpaces = "  " + token.ToLowerInvariant().Replace('-', ' ') + " ";
        var noDashes = token.Replace("-", "");
        Assert.Equal(token, AuthCrypto.NormalizeToken(lowerWithSpaces));
        Assert.Equal(token, AuthCrypto.NormalizeToken(noDashes));
        Assert.True(AuthCrypto.IsWellFormedToken(noDashes.ToLowerInvariant()));
    }

    [Fact]
    public void MalformedTokensAreRefused()
    {
        var token = AuthCrypto.GenerateCustomerToken();
        var last = token[^1];
        // Both '2' and '3' are in the alphabet, so the swapped last character always differs and
        // is still a valid character, leaving only the check character wrong.
        var otherChecksumChar = last == '2' ? '3' : '2';

        Assert.False(AuthCrypto.IsWellFormedToken(token[..^1] + otherChecksumChar));
        // A token one character short, or one character too long, is refused even though every
        // character is in the alphabet.
        Assert.False(AuthCrypto.IsWellFormedToken(token[..^1]));
        Assert.False(AuthCrypto.IsWellFormedToken(token + "2"));
        // 'O' looks like '0' and is kept out of the alphabet.
        Assert.False(AuthCrypto.IsWellFormedToken("CPX-O" + token[5..]));
        // A wrong prefix is refused.
        Assert.False(AuthCrypto.IsWellFormedToken("ABC" + token[3..]));
        Assert.False(AuthCrypto.IsWellFormedToken(""));
        // Blank input normalizes to an empty string rather than null.
        Assert.Equal(string.Empty, AuthCrypto.NormalizeToken("   "));
    }

    [Fact]
    public void HashedPasswordVerifiesAndOnlyThatPassword()
    {
        var stored = AuthCrypto.HashPassword("s3cret-Pass");
        // The stored string starts with the algorithm name and the iteration count, each followed
        // by a dollar sign.
        Assert.StartsWith("PBKDF2-SHA512$120000$", stored);
        Assert.True(AuthCrypto.VerifyPassword("s3cret-Pass", stored));

        // Comparison is case-sensitive. A whitespace-only password is refused even against its own
        // hash. An empty stored string, bad Base64, a non-numeric count or another algorithm name
        // each give false rather than an exception.
        Assert.False(AuthCrypto.VerifyPassword("s3cret-pass", stored));
        Assert.False(AuthCrypto.VerifyPassword(" ", AuthCrypto.HashPassword(" ")));
        Assert.False(AuthCrypto.VerifyPassword("s3cret-Pass", ""));
        Assert.False(AuthCrypto.VerifyPassword("s3cret-Pass", "PBKDF2-SHA512$120000$not-base64"));
        Assert.False(AuthCrypto.VerifyPassword("s3cret-Pass", stored.Replace("$120000$", "$many$")));
        Assert.False(AuthCrypto.VerifyPassword("s3cret-Pass", stored.Replace("PBKDF2-SHA512", "PBKDF2-SHA256")));
    }

    [Fact]
    public void SecretsNoncesAndFingerprintsHaveTheirFixedShapes()
    {
        // A nonce is 32 upper-case hex digits, which is 16 random bytes, and two calls differ.
        Assert.Matches("^[0-9A-F]{32}$", AuthCrypto.GenerateNonce());
        Assert.NotEqual(AuthCrypto.GenerateNonce(), AuthCrypto.GenerateNonce());
        // A bearer secret is 43 URL-safe Base64 characters without padding, the length that 32
        // bytes encode to.
        Assert.Matches("^[A-Za-z0-9_-]{43}$", AuthCrypto.GenerateBearerSecret());
        // The digest is written as 64 upper-case hex digits.
        Assert.Equal("2CF3597E2955616F62B15530C043E83B8AD41EB5F5C13F90086408D72BA9A135", AuthCrypto.HashSecretSha256("hello"));

        using var rsa = System.Security.Cryptography.RSA.Create(2048);
        var fingerprint = AuthCrypto.GetPublicKeyFingerprint(rsa);
        // A fingerprint is 16 hex digits. A key rebuilt from only the public PEM gives the same
        // value, so the fingerprint depends on the public key alone.
        Assert.Matches("^[0-9A-F]{16}$", fingerprint);
        using var samePublicKey = System.Security.Cryptography.RSA.Create();
        samePublicKey.ImportFromPem(rsa.ExportSubjectPublicKeyInfoPem());
        Assert.Equal(fingerprint, AuthCrypto.GetPublicKeyFingerprint(samePublicKey));
    }
}
