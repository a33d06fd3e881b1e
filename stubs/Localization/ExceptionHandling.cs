// Stand-in for ABP's exception localization, a part of the host that NuGet does not serve here.
using System.Collections;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Volo.Abp.Localization.ExceptionHandling;

/// <summary>
/// An error code whose namespace has no mapping throws KeyNotFoundException here; ABP keeps that
/// exception's own message instead.
/// </summary>
public class AbpExceptionLocalizationOptions
{
    public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = [];

    public void MapCodeNamespace(string errorCodeNamespace, Type type) => ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
}

public class ExceptionMessageLocalizer(IOptions<AbpExceptionLocalizationOptions> options, IStringLocalizerFactory factory)
{
    public string Localize(BusinessException exception)
    {
        string message = factory.Create(options.Value.ErrorCodeNamespaceMappings[exception.Code.Split(':')[0]])[exception.Code];
        foreach (DictionaryEntry data in exception.Data)
        {
            message = message.Replace($"{{{data.Key}}}", data.Value?.ToString());
        }

        return message;
    }
}
