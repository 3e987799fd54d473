// Stand-in for the package Volo.Abp.Validation: only the members that src/ uses.
using Volo.Abp.Modularity;

namespace Volo.Abp.Validation;

/// <summary>
/// The validation module that the Gantry module depends on.
/// </summary>
public class AbpValidationModule : AbpModule
{
}
