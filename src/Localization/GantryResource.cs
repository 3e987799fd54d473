/*
 * Empty marker type that names the "Gantry" localization resource.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Gantry.Localization;

[LocalizationResourceName("Gantry")]
public class GantryResource
{

}
