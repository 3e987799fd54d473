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
    [Fact]
    public void Application_initializes_with_the_module_configuration()
    {
        using var application = AbpApplicationFactory.Create<GantryDomainSharedModule>();
        application.Initialize();
        Assert.Contains(application.Modules, module => module.Type == typeof(AbpValidationModule));
        var services = application.ServiceProvider;

        var resource = services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value
            .Resources[typeof(GantryResource)];
        Assert.Equal("zh-Hans", resource.DefaultCultureName);
        Assert.Equal(new[] { typeof(AbpValidationResource) }, resource.BaseResourceTypes);
        Assert.Equal(new[] { "/Localization/Gantry" }, resource.VirtualJsonPaths);

        var fileSets = services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
        Assert.Contains(fileSets, provider => provider.GetFileInfo("/Localization/Gantry/zh-Hans.json").Exists);

        var mappings = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value
            .ErrorCodeNamespaceMappings;
        Assert.Equal(typeof(GantryResource), mappings["Gantry"]);
    }

    [Fact]
    public void Gantry_texts_fall_back_to_the_validation_resource()
    {
        using var application = AbpApplicationFactory.Create<GantryDomainSharedModule>();
        application.Initialize();
        CultureInfo.CurrentUICulture = new CultureInfo("zh-Hans");
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<GantryResource>>();

        var maxLength = localizer["The field {0} must be a string or array type with a maximum length of '{1}'.", "DeviceNo", 64];
        Assert.False(maxLength.ResourceNotFound);
        Assert.Equal("DeviceNo 须为字符串或数组，长度不超过 '64'。", maxLength.Value);

        Assert.Equal("{0} 不能为空。", localizer["The {0} field is required."].Value);

        var unknown = localizer["NoSuchKey"];
        Assert.True(unknown.ResourceNotFound);
        Assert.Equal("NoSuchKey", unknown.Value);
    }
}
