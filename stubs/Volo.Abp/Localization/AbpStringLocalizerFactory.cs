// Stand-in for the package Volo.Abp.Localization: only the members that its callers use.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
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
    private readonly AbpLocalizationOptions _localizationOptions;
    private readonly AbpVirtualFileSystemOptions _virtualFileSystemOptions;
    private readonly ConcurrentDictionary<Type, Dictionary<string, Dictionary<string, string>>> _textsByCulture = new();

    public AbpStringLocalizerFactory(
        IOptions<AbpLocalizationOptions> localizationOptions,
        IOptions<AbpVirtualFileSystemOptions> virtualFileSystemOptions)
    {
        _localizationOptions = localizationOptions.Value;
        _virtualFileSystemOptions = virtualFileSystemOptions.Value;
    }

    public IStringLocalizer Create(Type resourceSource)
    {
        return new AbpStringLocalizer(this, _localizationOptions.Resources[resourceSource]);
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
        var textsByCulture = _textsByCulture.GetOrAdd(resource.ResourceType, _ => ReadTexts(resource));
        foreach (var culture in new[] { CultureInfo.CurrentUICulture.Name, resource.DefaultCultureName })
        {
            if (textsByCulture.TryGetValue(culture, out var texts) && texts.TryGetValue(name, out var text))
            {
                return text;
            }
        }

        foreach (var baseType in resource.BaseResourceTypes)
        {
            var text = FindText(_localizationOptions.Resources[baseType], name);
            if (text != null)
            {
                return text;
            }
        }

        return null;
    }

    private Dictionary<string, Dictionary<string, string>> ReadTexts(LocalizationResource resource)
    {
        var textsByCulture = new Dictionary<string, Dictionary<string, string>>();
        foreach (var path in resource.VirtualJsonPaths)
        {
            foreach (var fileProvider in _virtualFileSystemOptions.FileSets)
            {
                foreach (var file in fileProvider.GetDirectoryContents(path))
                {
                    using var stream = file.CreateReadStream();
                    var json = JsonSerializer.Deserialize<JsonLocalizationFile>(stream, new JsonSerializerOptions(JsonSerializerDefaults.Web));
                    if (!textsByCulture.TryGetValue(json.Culture, out var texts))
                    {
                        textsByCulture[json.Culture] = texts = new Dictionary<string, string>();
                    }

                    foreach (var (key, text) in json.Texts)
                    {
                        texts[key] = text;
                    }
                }
            }
        }

        return textsByCulture;
    }

    private class JsonLocalizationFile
    {
        public string Culture { get; set; }
        public Dictionary<string, string> Texts { get; set; }
    }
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
