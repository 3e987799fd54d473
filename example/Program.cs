using System;
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Zalvotia.Ics.Gantry;
using Zalvotia.Ics.Gantry.Localization;

// The host's part: starts an application with the Gantry module and prints, for each key on the
// command line, the zh-Hans text of the Gantry resource and whether it was found.
using var application = await AbpApplicationFactory.CreateAsync<GantryDomainSharedModule>();
await application.InitializeAsync();
CultureInfo.CurrentUICulture = new CultureInfo("zh-Hans");
var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<GantryResource>>();

foreach (var key in args)
{
    var text = localizer[key];
    Console.WriteLine($"{key} => {text.Value} ({(text.ResourceNotFound ? "not found" : "found")})");
}
