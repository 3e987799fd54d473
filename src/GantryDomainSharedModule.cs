/*
 * Registers the module's shared pieces with ABP. Its embedded files go into the virtual file
 * system, and the Gantry localization resource is added with zh-Hans as the default culture.
 * Exception codes in the Gantry namespace are mapped to that resource.
 */
using Zalvotia.Ics.Gantry.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.Gantry;

[DependsOn(typeof(AbpValidationModule))]
public class GantryDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<GantryDomainSharedModule>();
        });

        // The JSON texts are read from the embedded virtual path, so the embedding step above must
        // cover /Localization/Gantry. Missing keys fall back to AbpValidationResource.
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<GantryResource>("zh-Hans")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/Gantry");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Codes written as "Gantry:..." take their messages from GantryResource.
            options.MapCodeNamespace("Gantry", typeof(GantryResource));
        });
    }
}
