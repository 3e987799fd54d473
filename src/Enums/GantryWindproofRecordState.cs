namespace Zalvotia.Ics.Gantry.Enums;

/// <summary>
/// 防风锁记录状态
/// </summary>
public enum GantryWindproofRecordState : byte
{
    /// <summary>
    /// UNLOCK is 0 and is also the default, and LOCK is 1. Both are stored as a byte.
    /// </summary>
    UNLOCK,
    LOCK
}
