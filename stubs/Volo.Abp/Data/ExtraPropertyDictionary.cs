// Stand-in for the package Volo.Abp.ObjectExtending: only the members that src/ uses.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Data;

/// <summary>
/// The extra properties of an object, by name.
/// </summary>
[Serializable]
public class ExtraPropertyDictionary : Dictionary<string, object>
{
}
