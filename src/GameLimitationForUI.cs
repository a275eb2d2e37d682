/// <summary>
/// An enum with a single value, Time, used in LimitationMask settings.
/// </summary>
public enum GameLimitationForUI
{
    Time
}
