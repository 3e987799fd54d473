/*
 * Starts an application with the Gantry shared module and checks the configuration and
 * localization it ends up with. The first test reads back the options the modules filled in: the
 * Gantry resource's default culture, base resource, JSON path, the embedded zh-Hans file and the
 * "Gantry" error-code mapping. The second test sets the zh-Hans UI culture, resolves a Gantry
 * localizer and checks texts, formatting and the not-found result. Each test builds, initializes
 * and disposes its own application.
 */
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Ics.Gantry.Localization;

namespace Zalvotia.Ics.Gantry;

public class GantryDomainSharedModuleTests
{
    /// <summary>
    /// Resolves IOptions&lt;T&gt; from the initialized application's container and returns its
    /// Value, so assertions see the options after every module has configured them.
    /// </summary>
    private static T Options<T>(IAbpApplication application) where T : class
    {
        return application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;
    }

    [Fact]
    public void Application_initializes_with_the_module_configuration()
    {
        using var application = AbpApplicationFactory.Create<GantryDomainSharedModule>();
        application.Initialize();
        Assert.Contains(application.Modules, module => module.Type == typeof(AbpValidationModule));

        var resource = Options<AbpLocalizationOptions>(application).Resources[typeof(GantryResource)];
        Assert.Equal("zh-Hans", resource.DefaultCultureName);
        Assert.Equal(new[] { typeof(AbpValidationResource) }, resource.BaseResourceTypes);
        Assert.Equal(new[] { "/Localization/Gantry" }, resource.VirtualJsonPaths);
        Assert.Contains(Options<AbpVirtualFileSystemOptions>(application).FileSets,
            fileSet => fileSet.GetFileInfo("/Localization/Gantry/zh-Hans.json").Exists);
        Assert.Equal(typeof(GantryResource),
            Options<AbpExceptionLocalizationOptions>(application).ErrorCodeNamespaceMappings["Gantry"]);
    }

    [Fact]
    public void Gantry_texts_fall_back_to_the_validation_resource()
    {
        using var application = AbpApplicationFactory.Create<GantryDomainSharedModule>();
        application.Initialize();
        // FindText reads CultureInfo.CurrentUICulture on each lookup, so the culture must be set
        // before the localizer is indexed.
        CultureInfo.CurrentUICulture = new CultureInfo("zh-Hans");
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<GantryResource>>();

        // The test expects these data-annotation keys from the base validation resource; with
        // arguments, string.Format puts "DeviceNo" into {0} and 64 into {1} to give the expected
        // text.
        Assert.Equal("DeviceNo 须为字符串或数组，长度不超过 '64'。", localizer[
            "The field {0} must be a string or array type with a maximum length of '{1}'.", "DeviceNo", 64].Value);
        Assert.Equal("{0} 不能为空。", localizer["The {0} field is required."].Value);

        // A key found in no resource comes back with the key itself as Value and ResourceNotFound
        // set, rather than null or an exception.
        var unknown = localizer["NoSuchKey"];
        Assert.True(unknown.ResourceNotFound);
        Assert.Equal("NoSuchKey", unknown.Value);
    }
}
