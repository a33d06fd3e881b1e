/*
 * Starts the Personage module in an ABP application and checks two things. The first is that six
 * Personage business exceptions come out of the exception localizer as English messages carrying
 * the name given to their constructors. The second is that Personage texts can be reached both by
 * resource name through the localizer factory and by type through IStringLocalizer.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using QuaviNia.XTime.Personage.Exceptions;
using QuaviNia.XTime.Personage.Localization;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;

namespace QuaviNia.XTime.Personage;

public class PersonageDomainSharedModuleTests
{
    /// <summary>
    /// Localize looks up each exception's code text and replaces every {key} with that exception's
    /// data. For example, the code text "The code {name} already exists." asserted in the second
    /// test becomes "The code P01 already exists.".
    /// </summary>
    public static TheoryData<BusinessException, string> Exceptions => new()
    {
        { new ParameterTypeErrorException("Age"), "The type of parameter Age is wrong." },
        { new ParameterValueErrorException("Age"), "The value of parameter Age is wrong." },
        { new DataNotExistsErrorException("Person"), "The data Person does not exist." },
        { new CodeAlreadyExistsErrorException("P01"), "The code P01 already exists." },
        { new DataAlreadyExistsErrorException("Person"), "The data Person already exists." },
        { new StatusErrorException("State"), "The status of State is wrong." },
    };

    [Theory]
    [MemberData(nameof(Exceptions))]
    public void Each_exception_comes_out_as_its_English_message_with_the_name(BusinessException exception, string message)
    {
        // Each case starts and disposes its own application, so no localizer cache is shared
        // between cases.
        using var application = Start();
        var localizer = application.ServiceProvider.GetRequiredService<ExceptionMessageLocalizer>();

        Assert.Equal(message, localizer.Localize(exception));
    }

    [Fact]
    public void Texts_come_by_the_resource_name_and_fall_back_to_the_validation_texts()
    {
        using var application = Start();
        // The factory finds the resource whose LocalizationResourceName is "Personage" and ignores
        // the empty location.
        var byName = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>().Create("Personage", "");
        var byType = application.ServiceProvider.GetRequiredService<IStringLocalizer<PersonageResource>>();

        // The plain indexer returns the text with its placeholder unfilled, because only Localize
        // substitutes exception data.
        Assert.Equal("The code {name} already exists.", byName[PersonageErrorCodes.CodeAlreadyExistsError]);
        // Texts merges base resources' texts beneath the resource's own, so a key found only in a
        // base resource still resolves. string.Format then fills {0} with Name.
        Assert.Equal("The Name field is required.", byType["The {0} field is required.", "Name"]);
    }

    private static IAbpApplicationWithInternalServiceProvider Start()
    {
        // Initialize runs every module's configuration before any service is resolved; the caller
        // owns disposal.
        var application = AbpApplicationFactory.Create<PersonageDomainSharedModule>();
        application.Initialize();
        return application;
    }
}
