// Stand-in for the package Volo.Abp.Localization: only the members that its callers use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

/// <summary>
/// Makes localizers whose texts come from the JSON files (<c>{ "culture": ..., "texts": { ... } }</c>)
/// under each resource's virtual paths, read once through the file sets.
/// </summary>
public class AbpStringLocalizerFactory : IStringLocalizerFactory
{
    private readonly AbpLocalizationOptions _options;
    private readonly Dictionary<(Type Resource, string Culture, string Name), string> _texts = new();

    public AbpStringLocalizerFactory(
        IOptions<AbpLocalizationOptions> options,
        IOptions<AbpVirtualFileSystemOptions> virtualFileSystemOptions)
    {
        _options = options.Value;
        foreach (var resource in _options.Resources.Values)
        {
            foreach (var file in resource.VirtualJsonPaths.SelectMany(path =>
                virtualFileSystemOptions.Value.FileSets.SelectMany(fileSet => fileSet.GetDirectoryContents(path))))
            {
                using var stream = file.CreateReadStream();
                var json = JsonSerializer.Deserialize<JsonLocalizationFile>(stream, JsonSerializerOptions.Web);
                foreach (var (name, text) in json.Texts)
                {
                    _texts[(resource.ResourceType, json.Culture, name)] = text;
                }
            }
        }
    }

    public IStringLocalizer Create(Type resourceSource)
    {
        return new AbpStringLocalizer(this, _options.Resources[resourceSource]);
    }

    public IStringLocalizer Create(string baseName, string location)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// The text of <paramref name="name"/> in the current UI culture, else in the resource's default
    /// culture, else in its base resources, in order; null when none has it.
    /// </summary>
    public string FindText(LocalizationResource resource, string name)
    {
        foreach (var culture in new[] { CultureInfo.CurrentUICulture.Name, resource.DefaultCultureName })
        {
            if (_texts.TryGetValue((resource.ResourceType, culture, name), out var text))
            {
                return text;
            }
        }

        return resource.BaseResourceTypes
            .Select(baseType => FindText(_options.Resources[baseType], name))
            .FirstOrDefault(text => text != null);
    }

    private record JsonLocalizationFile(string Culture, Dictionary<string, string> Texts);
}

/// <summary>
/// Gives the texts of one resource, with the arguments, if any, formatted in; a key found nowhere
/// comes back as itself, marked not found.
/// </summary>
public class AbpStringLocalizer : IStringLocalizer
{
    private readonly AbpStringLocalizerFactory _factory;
    private readonly LocalizationResource _resource;

    public AbpStringLocalizer(AbpStringLocalizerFactory factory, LocalizationResource resource)
    {
        _factory = factory;
        _resource = resource;
    }

    public LocalizedString this[string name] => this[name, Array.Empty<object>()];

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var text = _factory.FindText(_resource, name);
            return text == null
                ? new LocalizedString(name, name, resourceNotFound: true)
                : new LocalizedString(name, arguments.Length == 0 ? text : string.Format(text, arguments));
        }
    }

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
    {
        throw new NotSupportedException();
    }
}
