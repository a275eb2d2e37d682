/*
 * Holds a building's state, type, upgrade level, completion flag, last update time and per-level
 * collected rewards, and copies itself with a reward list of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class BuildingInfo : ICloneable
{
    public int State
    {
        get;
        set;
    }

    public List<LevelNumberInfo> CollectedRewardsOnLevels
    {
        get;
        set;
    }

    public bool Completed
    {
        get;
        set;
    }

    public int BuildingType
    {
        get;
        set;
    }

    public int UpgradeLevel
    {
        get;
        set;
    }

    public DateTime LastUpdateTime
    {
        get;
        set;
    }

    public object Clone()
    {
        // The memberwise copy carries the value properties over but still shares the reward list
        // reference.
        BuildingInfo buildingInfo = (BuildingInfo)this.MemberwiseClone();

        // A null list stays null in the copy; otherwise the copy gets a new list of cloned
        // entries, so editing one object's rewards leaves the other unchanged.
        if(CollectedRewardsOnLevels != null)
        {
            buildingInfo.CollectedRewardsOnLevels = CollectedRewardsOnLevels.Select(x => x.Clone()).Cast<LevelNumberInfo>().ToList();
        }

        return buildingInfo;
    }
}
