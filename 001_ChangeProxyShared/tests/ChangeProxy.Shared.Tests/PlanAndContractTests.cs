/*
 * Checks how a DurationPlan extends a date and how the shared contracts round-trip through
 * System.Text.Json with default options. Because the options are the defaults, the enum names, the
 * left-out IsLifetime and the default Config must all come from the types themselves.
 */
using System.Text.Json;
using ChangeProxy.Shared.Contracts;

namespace ChangeProxy.Shared.Tests;

public class PlanAndContractTests
{
    [Fact]
    public void PlansAddTheirTermClampedToMonthEndAndLifetimeNeverExpires()
    {
        // Month arithmetic clamps to the last day of the month. January 31, 2024 plus one month
        // gives February 29 (a leap year), plus three months gives April 30, and February 29 plus
        // a year gives February 28, 2025. The time of day and Kind are kept.
        var jan31 = new DateTime(2024, 1, 31, 8, 0, 0, DateTimeKind.Utc);
        Assert.Equal(new DateTime(2024, 2, 29, 8, 0, 0, DateTimeKind.Utc), DurationPlan.OneMonth.AddTo(jan31));
        Assert.Equal(new DateTime(2024, 4, 30, 8, 0, 0, DateTimeKind.Utc), DurationPlan.ThreeMonths.AddTo(jan31));
        Assert.Equal(new DateTime(2025, 2, 28), DurationPlan.OneYear.AddTo(new DateTime(2024, 2, 29)));
        // Lifetime has no end date, so AddTo returns null rather than a far-future date.
        Assert.Null(DurationPlan.Lifetime.AddTo(jan31));
        Assert.Equal("Vĩnh viễn", DurationPlan.Lifetime.ToVietnameseLabel());
        Assert.Equal("6 Tháng", DurationPlan.SixMonths.ToVietnameseLabel());
    }

    [Fact]
    public void JsonWritesEnumsAsNamesLeavesOutIsLifetimeAndDefaultsAMissingConfig()
    {
        var json = JsonSerializer.Serialize(new SignedSessionEnvelope { Kind = CredentialKind.Token, Plan = DurationPlan.Lifetime });
        Assert.Contains("\"Kind\":\"Token\"", json);
        Assert.Contains("\"Plan\":\"Lifetime\"", json);
        Assert.DoesNotContain("IsLifetime", json);

        var record = JsonSerializer.Deserialize<LicenseRecordDto>("{\"LifecycleState\":\"PendingActivation\",\"Role\":\"Manager\"}")!;
        Assert.Equal(LicenseLifecycleState.PendingActivation, record.LifecycleState);
        Assert.Equal(UserRole.Manager, record.Role);

        // Config is absent from the JSON, yet it comes back filled with its defaults of 180 and
        // 120.
        var settings = JsonSerializer.Deserialize<AdminAdSettingsDto>("{\"BannerClicks\":5}")!;
        Assert.Equal(5, settings.BannerClicks);
        Assert.Equal(180, settings.Config.InterstitialCooldownSeconds);
        Assert.Equal(120, settings.Config.FreeTrialMinutes);
    }
}
