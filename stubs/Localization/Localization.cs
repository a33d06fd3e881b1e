// Stand-in for ABP's Volo.Abp.Localization package, which NuGet does not serve here.
using System.Collections.Concurrent;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class AbpLocalizationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IStringLocalizerFactory, JsonStringLocalizerFactory>();
        context.Services.AddTransient(typeof(IStringLocalizer<>), typeof(StringLocalizer<>));
        context.Services.AddTransient<ExceptionMessageLocalizer>();
    }
}

public class LocalizationResourceNameAttribute(string name) : Attribute
{
    public string Name => name;
}

public class AbpLocalizationOptions
{
    public LocalizationResourceList Resources { get; } = [];
}

public class LocalizationResourceList : List<LocalizationResource>
{
    public LocalizationResource Add<T>(string defaultCulture)
    {
        var resource = new LocalizationResource { Type = typeof(T), DefaultCulture = defaultCulture };
        Add(resource);
        return resource;
    }
}

public class LocalizationResource
{
    public Type Type { get; init; }
    public string DefaultCulture { get; init; }
    public string VirtualPath { get; private set; }
    public List<Type> BaseTypes { get; } = [];

    /// <summary>
    /// A second call replaces the path; in ABP each call adds its own contributor, so every path is
    /// read.
    /// </summary>
    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualPath = virtualPath;
        return this;
    }

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseTypes.AddRange(types);
        return this;
    }
}

public class JsonStringLocalizerFactory(
    IOptions<AbpLocalizationOptions> localization,
    IOptions<AbpVirtualFileSystemOptions> files) : IStringLocalizerFactory
{
    private readonly ConcurrentDictionary<Type, Dictionary<string, string>> loaded = new();

    public IStringLocalizer Create(Type resourceSource) => new JsonStringLocalizer(loaded.GetOrAdd(resourceSource, Texts));

    public IStringLocalizer Create(string baseName, string location) => Create(localization.Value.Resources
        .Find(r => r.Type.GetCustomAttribute<LocalizationResourceNameAttribute>().Name == baseName).Type);

    private Dictionary<string, string> Texts(Type resourceType)
    {
        var resource = localization.Value.Resources.Find(r => r.Type == resourceType);
        var texts = resource.BaseTypes.SelectMany(Texts).ToDictionary();
        // Only the file named after the default culture is read, whatever the current UI culture;
        // ABP reads every JSON file in the folder and takes each one's culture from its culture
        // field.
        var file = files.Value.FileSets.GetFileInfo($"{resource.VirtualPath}/{resource.DefaultCulture}.json");
        using var stream = file.CreateReadStream();
        foreach (var text in JsonDocument.Parse(stream).RootElement.GetProperty("texts").EnumerateObject())
        {
            texts[text.Name] = text.Value.GetString();
        }

        return texts;
    }
}

public class JsonStringLocalizer(Dictionary<string, string> texts) : IStringLocalizer
{
    public LocalizedString this[string name] =>
        new(name, texts.GetValueOrDefault(name, name), resourceNotFound: !texts.ContainsKey(name));

    public LocalizedString this[string name, params object[] arguments] =>
        new(name, string.Format(this[name], arguments), !texts.ContainsKey(name));

    /// <summary>
    /// The includeParentCultures argument is ignored, unlike ABP.
    /// </summary>
    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) =>
        texts.Select(t => new LocalizedString(t.Key, t.Value));
}
