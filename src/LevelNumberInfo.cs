/// <summary>
/// Clone is a shallow MemberwiseClone, and because the only property is an int, the copy is
/// independent.
/// </summary>
public class LevelNumberInfo : ICloneable
{
    public int LevelNumber
    {
        get;
        set;
    }

    public object Clone() => MemberwiseClone();
}
