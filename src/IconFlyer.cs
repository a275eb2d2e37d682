/// <summary>
/// Holds only the nested FlyerType enum, whose single value is Time.
/// </summary>
public class IconFlyer
{
    public enum FlyerType
    {
        Time
    }
}
