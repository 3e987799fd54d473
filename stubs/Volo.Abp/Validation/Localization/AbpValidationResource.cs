// Stand-in for the package Volo.Abp.Validation: only the members that src/ uses.
using Volo.Abp.Localization;

namespace Volo.Abp.Validation.Localization;

/// <summary>
/// The resource of the validation messages.
/// </summary>
[LocalizationResourceName("AbpValidation")]
public class AbpValidationResource
{
}
