using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Volo.Abp.Data;
using Xunit;
using Zalvotia.Ics.Gantry.Clients.Etos;
using Zalvotia.Ics.Gantry.Enums;
using Zalvotia.Ics.Gantry.Records.Etos;
using Zalvotia.Ics.Gantry.Settings;

namespace Zalvotia.Ics.Gantry;

public class GantryEtoTests
{
    private static T RoundTrip<T>(T eto)
    {
        var json = JsonSerializer.Serialize(eto);
        var back = JsonSerializer.Deserialize<T>(json);
        Assert.Equal(json, JsonSerializer.Serialize(back));
        return back;
    }

    [Fact]
    public void Event_payloads_come_back_equal_through_json()
    {
        var tenantId = Guid.NewGuid();
        var group = RoundTrip(new GantryRecordGroupEto
        {
            Records = new List<GantryRecordEto>
            {
                new() { Id = Guid.NewGuid(), TenantId = tenantId, DeviceNo = "G-1", MainWeight = 12.5,
                    ExtraProperties = new ExtraPropertyDictionary { ["Shift"] = "night" } },
                new() { Id = Guid.NewGuid(), DeviceNo = "G-2", ClientTime = DateTime.UtcNow }
            }
        });
        Assert.Equal(tenantId, group.Records[0].TenantId);
        Assert.Equal("night", ((JsonElement)group.Records[0].ExtraProperties["Shift"]).GetString());
        Assert.Null(group.Records[1].TenantId);
        Assert.Null(group.Records[1].ExtraProperties);

        RoundTrip(new GantryClientEto { Id = Guid.NewGuid(), TenantId = tenantId, DeviceNo = "G-1", MaxMainWeight = 5000 });

        var alarm = new GantryAlarmRecordEto { ClientId = Guid.NewGuid(), AlarmType = GantryAlarmType.MAX_MAIN_WEIGHT100 };
        Assert.Equal(GantryAlarmType.MAX_MAIN_WEIGHT100, RoundTrip(alarm).AlarmType);
        Assert.Contains("\"AlarmType\":101", JsonSerializer.Serialize(alarm));

        var windproof = new GantryWindproofRecordEto { TenantId = tenantId, Node = 255, State = GantryWindproofRecordState.LOCK };
        Assert.Equal(GantryWindproofRecordState.LOCK, RoundTrip(windproof).State);
        Assert.Contains("\"State\":1", JsonSerializer.Serialize(windproof));
    }

    [Fact]
    public void Alarm_device_number_is_at_most_64_characters()
    {
        var alarm = new GantryAlarmRecordEto { ClientId = Guid.NewGuid(), DeviceNo = new string('A', 65) };
        var results = new List<ValidationResult>();
        Assert.False(Validator.TryValidateObject(alarm, new ValidationContext(alarm), results, validateAllProperties: true));
        Assert.Equal(nameof(GantryAlarmRecordEto.DeviceNo), Assert.Single(Assert.Single(results).MemberNames));

        alarm.DeviceNo = new string('A', 64);
        Assert.True(Validator.TryValidateObject(alarm, new ValidationContext(alarm), results, validateAllProperties: true));
    }

    [Fact]
    public void Setting_names_start_with_the_group_name()
    {
        var names = typeof(GantrySettings).GetFields();
        Assert.NotEmpty(names);
        foreach (var field in names)
        {
            if (field.Name != nameof(GantrySettings.GroupName))
            {
                Assert.StartsWith(GantrySettings.GroupName + ".", (string)field.GetValue(null));
            }
        }
    }
}
