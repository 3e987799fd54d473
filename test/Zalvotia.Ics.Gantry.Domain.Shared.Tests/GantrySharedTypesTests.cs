/*
 * Checks the shared Gantry types without a running application. Event payloads must survive a JSON
 * round trip, and their enums must be written as numbers. The alarm's device number is limited to
 * 64 characters, and each setting name must be prefixed by the group name and a dot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json;
using Volo.Abp.Data;
using Xunit;
using Zalvotia.Ics.Gantry.Clients.Etos;
using Zalvotia.Ics.Gantry.Enums;
using Zalvotia.Ics.Gantry.Records.Etos;
using Zalvotia.Ics.Gantry.Settings;

namespace Zalvotia.Ics.Gantry;

public class GantrySharedTypesTests
{
    /// <summary>
    /// Serializes, deserializes and serializes again, then compares the two strings, so a property
    /// that is dropped or changed on the way back fails the test; the first JSON is returned for
    /// further checks.
    /// </summary>
    private static string RoundTrip<T>(T eto)
    {
        var json = JsonSerializer.Serialize(eto);
        Assert.Equal(json, JsonSerializer.Serialize(JsonSerializer.Deserialize<T>(json)));
        return json;
    }

    [Fact]
    public void Event_payloads_come_back_equal_through_json()
    {
        var tenantId = Guid.NewGuid();
        var json = RoundTrip(new GantryRecordGroupEto
        {
            Records = new List<GantryRecordEto>
            {
                new() { TenantId = tenantId, DeviceNo = "G-1", MainWeight = 12.5,
                    ExtraProperties = new ExtraPropertyDictionary { ["Shift"] = "night" } },
                new() { DeviceNo = "G-2", ClientTime = DateTime.UtcNow }
            }
        });
        // System.Text.Json writes a Guid in the same hyphenated form that string interpolation
        // uses, so the two texts match.
        Assert.Contains($"\"TenantId\":\"{tenantId}\"", json);
        Assert.Contains("\"ExtraProperties\":{\"Shift\":\"night\"}", json);

        RoundTrip(new GantryClientEto { TenantId = tenantId, DeviceNo = "G-1", MaxMainWeight = 5000 });
        // With default serializer options enums are written as their numbers, so 101 and 1 are the
        // numeric values of these members.
        Assert.Contains("\"AlarmType\":101",
            RoundTrip(new GantryAlarmRecordEto { AlarmType = GantryAlarmType.MAX_MAIN_WEIGHT100 }));
        Assert.Contains("\"State\":1",
            RoundTrip(new GantryWindproofRecordEto { TenantId = tenantId, State = GantryWindproofRecordState.LOCK }));
    }

    [Fact]
    public void Alarm_device_number_is_at_most_64_characters()
    {
        var alarm = new GantryAlarmRecordEto { DeviceNo = new string('A', 65) };
        var results = new List<ValidationResult>();
        // Passing true validates every property attribute, not only required ones; the single
        // result must name DeviceNo alone.
        Assert.False(Validator.TryValidateObject(alarm, new ValidationContext(alarm), results, true));
        Assert.Equal(nameof(alarm.DeviceNo), Assert.Single(Assert.Single(results).MemberNames));

        // 64 is the boundary: 65 characters fail above, exactly 64 must pass.
        alarm.DeviceNo = new string('A', 64);
        Assert.True(Validator.TryValidateObject(alarm, new ValidationContext(alarm), results, true));
    }

    [Fact]
    public void Setting_names_start_with_the_group_name()
    {
        // Every public field except GroupName is read as a static string, so a new setting
        // constant is checked automatically.
        foreach (var field in typeof(GantrySettings).GetFields().Where(f => f.Name != nameof(GantrySettings.GroupName)))
        {
            Assert.StartsWith(GantrySettings.GroupName + ".", (string)field.GetValue(null));
        }
    }
}
