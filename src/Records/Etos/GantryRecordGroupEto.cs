/*
 * Batches several telemetry readings into one serializable event. Records stays null until it is
 * set.
 */
using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.Gantry.Records.Etos;

[Serializable]
public class GantryRecordGroupEto
{
    public List<GantryRecordEto> Records { get; set; }
}
