/*
 * Turns one license record DTO and the viewing user's id into ready-to-bind display values for a
 * WPF list row: identifier, note, creator, role badge, status, expiry text, colours and action
 * flags. Every property is computed on each read from the DTO and the current clock. Nothing is
 * cached, so expiry text moves with time whenever the binding reads it again. Colours are parsed
 * from hex strings by one shared helper.
 */
using System;
using System.Windows.Media;
using ChangeProxy.Shared.Contracts;

namespace ChangeProxy.Views;

/// <summary>View model tối giản cho một hàng danh sách tài khoản nội bộ + token khách.
/// Mỗi hàng = một quyền truy cập, tổng hợp đủ trạng thái để UI không tính toán gì thêm.</summary>
public sealed class LicenseRowViewModel
{
    /// <summary>
    /// The viewing user's id, compared with Dto.Id so that a row never offers manage or kick
    /// actions on the viewer's own record.
    /// </summary>
    private readonly string _callerId;
    public LicenseRecordDto Dto { get; }

    public LicenseRowViewModel(LicenseRecordDto dto, string callerId)
    {
        Dto = dto;
        _callerId = callerId;
    }

    /// <summary>
    /// Accounts are identified by Username and tokens by TokenCode.
    /// </summary>
    public string IdentifierDisplay => Dto.Kind == CredentialKind.Account
        ? Dto.Username
        : Dto.TokenCode;

    public string NoteDisplay => !string.IsNullOrWhiteSpace(Dto.DisplayNote)
        ? Dto.DisplayNote
        : (Dto.Kind == CredentialKind.Token
            ? "Token đăng nhập trực tiếp (Customer)"
            : $"Tài khoản {Dto.Role}");

    public string CreatorDisplay => string.IsNullOrWhiteSpace(Dto.CreatedByUsername)
        ? "SYSTEM"
        : Dto.CreatedByUsername;

    public string RoleBadgeText => Dto.Kind == CredentialKind.Token
        ? "TOKEN KHÁCH"
        : Dto.Role switch { UserRole.Admin => "ADMIN", UserRole.Manager => "MANAGER", _ => "USER KHÁCH" };

    public Brush RoleBadgeBg => BrushHex(Dto.Kind == CredentialKind.Token
        ? "#064E3B"
        : Dto.Role switch { UserRole.Admin => "#4C1D95", UserRole.Manager => "#0C4A6E", _ => "#1E3A8A" });

    public Brush RoleBadgeFg => BrushHex(Dto.Kind == CredentialKind.Token
        ? "#6EE7B7"
        : Dto.Role switch { UserRole.Admin => "#DDD6FE", UserRole.Manager => "#7DD3FC", _ => "#93C5FD" });

    public string StatusHeadline
    {
        get
        {
            // Checks run in priority order: a locked record reads as locked even when online, and
            // online wins over any lifecycle state.
            if (!Dto.IsEnabled)
                return "○ Đã khóa";
            if (Dto.IsOnline)
                return "● Đang Online";
            return Dto.LifecycleState switch
            {
                LicenseLifecycleState.PendingActivation => "○ Chưa kích hoạt",
                LicenseLifecycleState.ExpiringSoon => "● Sắp hết hạn",
                LicenseLifecycleState.Expired => "✕ Đã hết hạn",
                _ => "● Đang hoạt động",
            };
        }
    }

    public Brush StatusBrush
    {
        get
        {
            // Red covers both locked and expired before the online check. An enabled, online but
            // expired record therefore gets a red brush while the headline says online.
            if (!Dto.IsEnabled || Dto.LifecycleState == LicenseLifecycleState.Expired)
                return BrushHex("#F87171");
            if (Dto.IsOnline)
                return BrushHex("#38BDF8"); // sky-blue highlight for real online
            if (Dto.LifecycleState == LicenseLifecycleState.ExpiringSoon)
                return BrushHex("#FBBF24");
            if (Dto.LifecycleState == LicenseLifecycleState.PendingActivation)
                return BrushHex("#94A3B8");
            return BrushHex("#34D399");
        }
    }

    public bool HasOnlineDevice => Dto.IsOnline && !string.IsNullOrWhiteSpace(Dto.OnlineDeviceName);
    public string OnlineDeviceSubtext => "Máy: " + Dto.OnlineDeviceName;
    public string PlanBadgeText => "Gói: " + Dto.Plan.ToVietnameseLabel();

    public string ExpiryDetailText
    {
        get
        {
            // Lifetime is checked first, then pending activation, because a pending record has no
            // running clock yet. A missing expiry date falls back to "Vĩnh viễn".
            if (Dto.Plan == DurationPlan.Lifetime)
                return "Vĩnh viễn (Không giới hạn)";
            if (Dto.LifecycleState == LicenseLifecycleState.PendingActivation)
                return "Tính giờ khi khách đăng nhập lần đầu";
            if (!Dto.ExpiresAtUtc.HasValue)
                return "Vĩnh viễn";

            var local = Dto.ExpiresAtUtc.Value.ToLocalTime();
            // Remaining time is rounded up. For example, 1.2 days left gives "Còn 2 ngày", and 5.2
            // hours left gives "6h". Past or zero remaining time shows the expiry stamp instead.
            var remaining = Dto.ExpiresAtUtc.Value - DateTime.UtcNow;
            if (remaining <= TimeSpan.Zero)
                return $"Hết hạn: {local:dd/MM/yyyy HH:mm}";
            if (remaining.TotalDays >= 1)
                return $"HSD: {local:dd/MM/yyyy} (Còn {(int)Math.Ceiling(remaining.TotalDays)} ngày)";
            return $"HSD: {local:dd/MM HH:mm} (Còn {Math.Max(1, (int)Math.Ceiling(remaining.TotalHours))}h)";
        }
    }

    public Brush ExpiryBrush => Dto.LifecycleState switch
    {
        LicenseLifecycleState.Expired => BrushHex("#F87171"),
        LicenseLifecycleState.ExpiringSoon => BrushHex("#FBBF24"),
        LicenseLifecycleState.PendingActivation => BrushHex("#38BDF8"),
        _ => BrushHex("#94A3B8"),
    };

    /// <summary>
    /// Admin records and the viewer's own record cannot be locked or extended from this row.
    /// </summary>
    public bool CanManageLifecycle => Dto.Role != UserRole.Admin && Dto.Id != _callerId;
    public bool CanKickOnline => Dto.IsOnline && Dto.Id != _callerId;

    public string ToggleLockLabel => Dto.IsEnabled ? "Khóa" : "Mở";

    /// <summary>
    /// Parses a "#RRGGBB" string and returns a new brush on every call.
    /// </summary>
    private static SolidColorBrush BrushHex(string hex)
        => new((System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(hex));
}
