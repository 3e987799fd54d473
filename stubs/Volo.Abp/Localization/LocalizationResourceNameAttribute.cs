// Stand-in for the package Volo.Abp.Localization: only the members that src/ uses.
using System;

namespace Volo.Abp.Localization;

/// <summary>
/// Names a localization resource type.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class LocalizationResourceNameAttribute : Attribute
{
    public string Name { get; }

    public LocalizationResourceNameAttribute(string name)
    {
        Name = name;
    }
}
