/*
 * Event payload for one alarm on a client device, giving its type, time and two numeric values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Gantry.Enums;

namespace Zalvotia.Ics.Gantry.Records.Etos;

public class GantryAlarmRecordEto
{
    public Guid? TenantId { get; set; }

    [Required]
    public Guid ClientId { get; set; }

    /// <summary>
    /// Validation rejects device numbers longer than 64 characters.
    /// </summary>
    [MaxLength(64)]
    public string DeviceNo { get; set; }

    public DateTime AlarmTime { get; set; }

    public GantryAlarmType AlarmType { get; set; }

    public double AlarmValue { get; set; }

    public double Value { get; set; }
}
