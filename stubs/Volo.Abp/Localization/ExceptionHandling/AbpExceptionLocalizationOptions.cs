// Stand-in for the package Volo.Abp.Localization: only the members that src/ uses.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization.ExceptionHandling;

/// <summary>
/// Which resource localizes the error codes of each code namespace ("Namespace:Code"). A host's
/// exception handler reads the mappings.
/// </summary>
public class AbpExceptionLocalizationOptions
{
    public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new();

    public void MapCodeNamespace(string errorCodeNamespace, Type type)
    {
        ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
    }
}
