/*
 * Serializable snapshot of one telemetry reading from a gantry device. It carries client and
 * server timestamps, wind, hook weights, trolley distances, heights, speeds, three axis values and
 * cycle and overload counters. Most measurements have an integer state code beside them.
 */
using System;
using Volo.Abp.Data;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Gantry.Records.Etos;

[Serializable]
public class GantryRecordEto : IMultiTenant, IHasExtraProperties
{
    public Guid Id { get; set; }
    /// <summary>
    /// Under ABP multi-tenancy, a null TenantId marks a host-side record.
    /// </summary>
    public Guid? TenantId { get; set; }
    public string DeviceNo { get; set; }
    public DateTime ClientTime { get; set; }
    public DateTime ServerTime { get; set; }
    public double WindSpeed { get; set; }
    public double WindLevel { get; set; }
    public int WindState { get; set; }
    public int MainHook_CycCnt { get; set; }
    public int AuxHook_CycCnt { get; set; }
    public int MainOverloadCnt { get; set; }
    public int AuxOverloadCnt { get; set; }
    public long LastWorkedTime { get; set; }
    public long NowWorkedTime { get; set; }
    public double MainWeight { get; set; }
    /// <summary>
    /// This is a plain int, not GantryMainWeightState. To read it as that enum, cast it, for
    /// example 1 becomes OVER_LOAD and 4 becomes LIGHT_LOAD.
    /// </summary>
    public int MainWeightState { get; set; }
    public double AuxWeight { get; set; }
    public int AuxWeightState { get; set; }
    public double MainDistance { get; set; }
    public int MainDistanceState { get; set; }
    public double AuxDistance { get; set; }
    public int AuxDistanceState { get; set; }
    public double MainHeight { get; set; }
    public int MainHeightState { get; set; }
    public double MainSpeed { get; set; }
    public int MainSpeedState { get; set; }
    public double AuxHeight { get; set; }
    public int AuxHeightState { get; set; }
    public double AuxSpeed { get; set; }
    public int AuxSpeedState { get; set; }
    public double TXValue { get; set; }
    public double TYValue { get; set; }
    public double TZValue { get; set; }
    public int TXYState { get; set; }
    public int TZState { get; set; }
    public int MainSign0 { get; set; }
    public int MainSign1 { get; set; }
    public int ManID { get; set; }
    public double MainCarSpeed { get; set; }
    public double AuxCarSpeed { get; set; }
    public double CarSpeed { get; set; }
    public double CarDistance { get; set; }
    public int CarDistanceState { get; set; }
    /// <summary>
    /// Values without a typed property travel here. Nothing initializes it in this class, so it
    /// stays null unless the sender sets it.
    /// </summary>
    public ExtraPropertyDictionary ExtraProperties { get; set; }
}
