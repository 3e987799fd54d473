/*
 * Setting name constants for the gantry module. They hold a group name and keys for simple view
 * mode and for showing face, height, weight, distance and wind-speed displays.
 */
namespace Zalvotia.Ics.Gantry.Settings;

public static class GantrySettings
{
    /// <summary>
    /// Each key below begins with this group name followed by a dot.
    /// </summary>
    public const string GroupName = "Ics.Gantry";

    public const string SimpleViewMode = "Ics.Gantry.SimpleViewMode";
    public const string HomeFaceVisible = "Ics.Gantry.HomeFaceVisible";

    public const string MainHeightVisible = "Ics.Gantry.MainHeightVisible";
    public const string MainWeightVisible = "Ics.Gantry.MainWeightVisible";
    public const string MainDistanceVisible = "Ics.Gantry.MainDistanceVisible";
    public const string WindSpeedVisible = "Ics.Gantry.WindSpeedVisible";
}
