namespace Zalvotia.Ics.Gantry.Enums;

/// <summary>
/// 轨道夹钳记录状态
/// </summary>
public enum GantryRailClampRecordState : byte
{
    /// <summary>
    /// UNLOCK is 0 and is also the default, and LOCK is 1. Both are stored as a byte.
    /// </summary>
    UNLOCK,
    LOCK
}
