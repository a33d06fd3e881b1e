/*
 * Configures the Personage shared layer. It embeds this assembly's files in the virtual file
 * system and registers the Personage localization resource from those embedded JSON files. It also
 * maps "Personage" error codes to that resource so that exceptions get localized messages.
 */
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using QuaviNia.XTime.CMS;
using QuaviNia.XTime.Personage.Localization;
using QuaviNia.XTime.Site;

namespace QuaviNia.XTime.Personage;

/// <summary>
/// The validation module supplies AbpValidationResource, which is used below as a base type.
/// </summary>
[DependsOn(typeof(AbpValidationModule),

    typeof(AbpDddDomainSharedModule),
    typeof(SiteDomainSharedModule),
    typeof(CMSDomainSharedModule)


)]
public class PersonageDomainSharedModule : AbpModule
{

    public override void ConfigureServices(ServiceConfigurationContext context)
    {

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<PersonageDomainSharedModule>();
        });



        Configure<AbpLocalizationOptions>(options =>
        {
            // The default culture is "en". AddVirtualJson reads from the embedded files registered
            // above, and the base type adds the validation texts.
            options.Resources
                .Add<PersonageResource>("en")
                .AddVirtualJson("/Localization/Personage")
                .AddBaseTypes(
                    typeof(AbpValidationResource)
                );

        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Codes such as Personage:00003 look up their text in PersonageResource.
            options.MapCodeNamespace("Personage", typeof(PersonageResource));
        });

    }
}
