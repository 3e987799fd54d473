// Stand-in for the package Volo.Abp.Localization: only the members that src/ uses.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization;

/// <summary>
/// The localization resources of the application.
/// </summary>
public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

/// <summary>
/// Localization resources by their resource type.
/// </summary>
public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
        Add(typeof(TResource), resource);
        return resource;
    }
}

/// <summary>
/// A resource: its default culture, the resources that it falls back to, in order, and the virtual
/// folders of its JSON files.
/// </summary>
public class LocalizationResource
{
    public Type ResourceType { get; }
    public string DefaultCultureName { get; }
    public List<Type> BaseResourceTypes { get; } = new();
    public List<string> VirtualJsonPaths { get; } = new();

    public LocalizationResource(Type resourceType, string defaultCultureName)
    {
        ResourceType = resourceType;
        DefaultCultureName = defaultCultureName;
    }

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}
