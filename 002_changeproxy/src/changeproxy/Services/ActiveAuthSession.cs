using System.Diagnostics;
using ChangeProxy.Shared.Contracts;

namespace ChangeProxy.Services;

/// <summary>
/// A verified session. Time is counted from the envelope's signed server time, not the local
/// clock, so changing the computer's clock does not extend it.
/// </summary>
public sealed class ActiveAuthSession
{
    private readonly long _receivedTimestamp = Stopwatch.GetTimestamp();

    public ActiveAuthSession(SignedSessionEnvelope envelope)
    {
        Envelope = envelope;
    }

    public SignedSessionEnvelope Envelope { get; }

    public DateTime EstimatedCurrentUtc => Envelope.ServerTimeUtc.ToUniversalTime() + Stopwatch.GetElapsedTime(_receivedTimestamp);
}
