namespace Zalvotia.Ics.Gantry.Enums;

public enum GantryMainWeightState : byte
{
    /// <summary>
    /// NORMAL is 0 and is also the default. Member order sets the codes 0 to 4.
    /// </summary>
    NORMAL,

    /// <summary>
    /// 超载
    /// </summary>
    OVER_LOAD,

    /// <summary>
    /// 满载
    /// </summary>
    FULL_LOAD,

    /// <summary>
    /// 重载
    /// </summary>
    HEAVY_LOAD,

    /// <summary>
    /// 轻载
    /// </summary>
    LIGHT_LOAD
}
