using System;
using System.Text.Json.Serialization;

namespace ChangeProxy.Shared.Contracts;

/// <summary>
/// Enums serialize as names in JSON. Renaming a member breaks stored and wire data.
/// BuildCanonicalEnvelopePayload signs the numeric values of Kind, Role and Plan, so reordering
/// members invalidates existing signatures.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter))]
public enum UserRole
{
    Admin,
    Manager,
    Customer,
}

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum CredentialKind
{
    Account,
    Token,
}

/// <summary>
/// Member order is part of the signed envelope payload via the (int) cast, so new plans must be
/// appended at the end.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter))]
public enum DurationPlan
{
    OneMonth,
    ThreeMonths,
    SixMonths,
    OneYear,
    Lifetime,
}

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum LicenseLifecycleState
{
    Active,
    PendingActivation,
    ExpiringSoon,
    Expired,
    Disabled,
}

public static class DurationPlanExtensions
{
    public static string ToVietnameseLabel(this DurationPlan plan) => plan switch
    {
        DurationPlan.OneMonth => "1 Tháng",
        DurationPlan.ThreeMonths => "3 Tháng",
        DurationPlan.SixMonths => "6 Tháng",
        DurationPlan.OneYear => "1 Năm",
        DurationPlan.Lifetime => "Vĩnh viễn",
        _ => "1 Tháng",
    };

    /// <summary>
    /// Lifetime yields null, meaning no expiry. Unknown values fall back to one month, matching
    /// ToVietnameseLabel. AddMonths clamps to the month's end, e.g. Jan 31 plus 1 month gives Feb
    /// 28 or 29.
    /// </summary>
    public static DateTime? AddTo(this DurationPlan plan, DateTime baseUtc) => plan switch
    {
        DurationPlan.OneMonth => baseUtc.AddMonths(1),
        DurationPlan.ThreeMonths => baseUtc.AddMonths(3),
        DurationPlan.SixMonths => baseUtc.AddMonths(6),
        DurationPlan.OneYear => baseUtc.AddYears(1),
        DurationPlan.Lifetime => null,
        _ => baseUtc.AddMonths(1),
    };
}

/// <summary>
/// SignatureBase64 covers only the fields listed in AuthCrypto.BuildCanonicalEnvelopePayload.
/// BearerSecret and DisplayNote are not protected by it.
/// </summary>
public sealed class SignedSessionEnvelope
{
    public string SessionId { get; set; } = string.Empty;
    public string BearerSecret { get; set; } = string.Empty;
    public string PrincipalId { get; set; } = string.Empty;
    public CredentialKind Kind { get; set; }
    public string Identifier { get; set; } = string.Empty;
    public UserRole Role { get; set; }
    public DurationPlan Plan { get; set; }
    public DateTime? ActivatedAtUtc { get; set; }
    public DateTime? ExpiresAtUtc { get; set; }
    public DateTime ServerTimeUtc { get; set; }
    public string DisplayNote { get; set; } = string.Empty;
    public string ClientNonce { get; set; } = string.Empty;
    public string DeviceId { get; set; } = string.Empty;
    public string SignatureBase64 { get; set; } = string.Empty;

    /// <summary>
    /// This is derived from ExpiresAtUtc and is left out of JSON so it can't disagree with the
    /// signed expiry.
    /// </summary>
    [JsonIgnore]
    public bool IsLifetime => !ExpiresAtUtc.HasValue;
}

public sealed class AuthLoginResponse
{
    public bool Success { get; set; }
    public string ErrorCode { get; set; } = string.Empty;
    public string Message { get; set; } = string.Empty;
    public DateTime? ExpiredAtUtc { get; set; }
    public SignedSessionEnvelope? Envelope { get; set; }
    public string OnlineDeviceName { get; set; } = string.Empty;
    public string RedirectToServerUrl { get; set; } = string.Empty;
    /// <summary>
    /// This signature is checked with AuthCrypto.VerifyServerRedirect against RedirectToServerUrl
    /// after trimming and trailing-slash removal.
    /// </summary>
    public string RedirectSignatureBase64 { get; set; } = string.Empty;
}

public sealed class ApiActionResponse
{
    public bool Success { get; set; }
    public string Message { get; set; } = string.Empty;
}

public sealed class LicenseRecordDto
{
    public string Id { get; set; } = string.Empty;
    public string Username { get; set; } = string.Empty;
    public CredentialKind Kind { get; set; }
    public string TokenCode { get; set; } = string.Empty;
    public UserRole Role { get; set; }
    public DurationPlan Plan { get; set; }
    public DateTime CreatedAtUtc { get; set; }
    public DateTime? ActivatedAtUtc { get; set; }
    public DateTime? ExpiresAtUtc { get; set; }
    public DateTime? LastLoginAtUtc { get; set; }
    public bool IsEnabled { get; set; } = true;
    public string DisplayNote { get; set; } = string.Empty;
    /// <summary>
    /// When true, the expiry is presumably counted from ActivatedAtUtc at first login rather than
    /// from CreatedAtUtc. ActivatedAtUtc stays null until then and is signed as "NONE".
    /// </summary>
    public bool StartOnFirstLogin { get; set; } = true;
    public bool IsOnline { get; set; }
    public LicenseLifecycleState LifecycleState { get; set; }
    public string CreatedByUserId { get; set; } = string.Empty;
    public string CreatedByUsername { get; set; } = string.Empty;
    public string OnlineDeviceName { get; set; } = string.Empty;
}

public sealed class CreateTokensRequest
{
    public DurationPlan Plan { get; set; }
    public int Quantity { get; set; } = 1;
    public string DisplayNote { get; set; } = string.Empty;
}

public sealed class RenewLicenseRequest
{
    public string Id { get; set; } = string.Empty;
    public DurationPlan Plan { get; set; }
}

public sealed class ToggleLicenseStateRequest
{
    public string Id { get; set; } = string.Empty;
    public bool IsEnabled { get; set; }
}

public sealed class UpdateLicenseNoteRequest
{
    public string Id { get; set; } = string.Empty;
    public string DisplayNote { get; set; } = string.Empty;
}

public sealed class ServerHealthResponse
{
    public string Service { get; set; } = "ChangeProxy.AuthServer";
    public string Version { get; set; } = "2.0.0";
    public DateTime ServerTimeUtc { get; set; }
    public string PublicKeyFingerprint { get; set; } = string.Empty;
}

public sealed class AdminServerSettingsDto
{
    public string RedirectToServerUrl { get; set; } = string.Empty;
    public string PublicKeyFingerprint { get; set; } = string.Empty;
    public DateTime? UpdatedAtUtc { get; set; }
}

public sealed class UpdateAdminServerSettingsRequest
{
    public string RedirectToServerUrl { get; set; } = string.Empty;
    public bool RequireTargetHealthVerify { get; set; } = true;
}

public sealed class PublicAdConfigDto
{
    public bool EnableAds { get; set; } = true;
    public bool HideAdsForPaidPlans { get; set; } = false;
    public bool IsGoogleTestMode { get; set; } = true;
    public string AndroidBannerUnitId { get; set; } = "ca-app-pub-3940256099942544/6300978111";
    public string AndroidInterstitialUnitId { get; set; } = "ca-app-pub-3940256099942544/1033173712";
    public string AndroidRewardedUnitId { get; set; } = "ca-app-pub-3940256099942544/5224354917";
    public string IosBannerUnitId { get; set; } = "ca-app-pub-3940256099942544/2934735716";
    public string IosInterstitialUnitId { get; set; } = "ca-app-pub-3940256099942544/4411468910";
    public string IosRewardedUnitId { get; set; } = "ca-app-pub-3940256099942544/1712485313";
    /// <summary>
    /// Cooldown is in seconds, so 180 means 3 minutes between interstitials.
    /// </summary>
    public int InterstitialCooldownSeconds { get; set; } = 180;
    public bool EnableFreeTrialRewardAd { get; set; } = true;
    /// <summary>
    /// A trial lasts 120 minutes, i.e. 2 hours per claimed reward.
    /// </summary>
    public int FreeTrialMinutes { get; set; } = 120;
    public int MaxDailyTrialsPerDevice { get; set; } = 3;
    public string WebTrialAdUrl { get; set; } = string.Empty;
    public bool EnableCustomBanner { get; set; } = true;
    public string BannerBadgeText { get; set; } = "GOOGLE TEST AD • ĐỐI TÁC";
    public string BannerTitle { get; set; } = "Proxy Dân Cư & 4G Xoay Tốc Độ Cao — Ưu Đãi Đối Tác ChangeProxy Pro";
    public string BannerSubtitle { get; set; } = "Đang chạy Chế Độ Kiểm Thử Chính Thức (Google Test Mode + Banner Tự Chủ) • An toàn không qua Proxy";
    public string BannerCtaText { get; set; } = "Xem Chi Tiết ↗";
    public string BannerImageUrl { get; set; } = string.Empty;
    public string BannerTargetUrl { get; set; } = "https://developers.google.com/admob/flutter/test-ads";
}

public sealed class AdminAdSettingsDto
{
    /// <summary>
    /// The ad config is nested and initialized to defaults, so a missing "Config" in JSON yields
    /// the defaults rather than null.
    /// </summary>
    public PublicAdConfigDto Config { get; set; } = new();
    public long BannerImpressions { get; set; }
    public long BannerClicks { get; set; }
    public long TotalTrialClaims { get; set; }
    public DateTime? UpdatedAtUtc { get; set; }
}

public sealed class UpdateAdminAdSettingsRequest
{
    public PublicAdConfigDto Config { get; set; } = new();
    public bool ResetCounters { get; set; }
}
