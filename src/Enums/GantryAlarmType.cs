namespace Zalvotia.Ics.Gantry.Enums;

/// <summary>
/// Stored as a byte. The first eight members take the values 0 to 7. MAX_MAIN_WEIGHT80 is fixed at
/// 100, so MAX_MAIN_WEIGHT100 becomes 101. Reordering members changes the stored codes.
/// </summary>
public enum GantryAlarmType : byte
{
    /// <summary>
    /// 最大主钩起升重量
    /// </summary>
    MAX_MAIN_WEIGHT,

    /// <summary>
    /// 超高
    /// </summary>
    MAX_MAIN_HEIGHT,

    /// <summary>
    /// 防坠
    /// </summary>
    MIN_MAIN_HEIGHT,

    /// <summary>
    /// 最大主小车运行行程
    /// </summary>
    MAX_MAIN_DISTANCE,

    /// <summary>
    /// 副钩缠绕钢丝绳的最小转数
    /// </summary>
    MAX_AUX_HEIGHT,

    /// <summary>
    /// 最大副小车运行行程
    /// </summary>
    MAX_AUX_DISTANCE,

    /// <summary>
    /// 最大风速
    /// </summary>
    MAX_WIND_SPEED,

    /// <summary>
    /// 最大高度
    /// </summary>
    MAX_HEIGHT,

    /// <summary>
    /// 请特别注意吊重是否超过额定载荷的80％
    /// </summary>
    MAX_MAIN_WEIGHT80 = 100,

    /// <summary>
    /// 最大起重量
    /// </summary>
    MAX_MAIN_WEIGHT100
}
