/*
 * Empty marker class identifying the localization resource named "Personage".
 */
using Microsoft.Extensions.Localization;
using Volo.Abp.Localization;

namespace QuaviNia.XTime.Personage.Localization;

[LocalizationResourceName(PersonageErrorCodes.ModuleName)]
public class PersonageResource
{
}
