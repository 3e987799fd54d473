// Stand-in for the package Volo.Abp.Localization: only the members that its callers use.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Localization;

/// <summary>
/// Serves <see cref="IStringLocalizer{T}"/> (registered by Volo.Abp.Core) for the resources in
/// <see cref="AbpLocalizationOptions"/>, through <see cref="AbpStringLocalizerFactory"/>.
/// </summary>
public class AbpLocalizationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IStringLocalizerFactory, AbpStringLocalizerFactory>();
    }
}
