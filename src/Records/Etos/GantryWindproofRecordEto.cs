/*
 * Serializable event payload for one windproof lock change on a client device, with its node,
 * power byte and state.
 */
using System;
using Zalvotia.Ics.Gantry.Enums;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Gantry.Records.Etos;

[Serializable]
public class GantryWindproofRecordEto : IMultiTenant
{
    public Guid Id { get; set; }
    public Guid? TenantId { get; set; }
    public Guid ClientId { get; set; }
    public DateTime RecordTime { get; set; }
    public string DeviceNo { get; set; }
    public byte Node { get; set; }
    public byte Power { get; set; }
    /// <summary>
    /// The state is byte-backed: 0 is UNLOCK and 1 is LOCK.
    /// </summary>
    public GantryWindproofRecordState State { get; set; }
}
