// Stand-in for the package Volo.Abp.Validation: only the members that src/ uses.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Validation;

/// <summary>
/// The validation module that the Gantry module depends on; it adds the resource of the
/// data-annotation messages, with its embedded zh-Hans texts.
/// </summary>
[DependsOn(typeof(AbpLocalizationModule))]
public class AbpValidationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<AbpValidationModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<AbpValidationResource>("zh-Hans")
                .AddVirtualJson("/Validation/Localization/Json");
        });
    }
}
