/*
 * Business exception raised when a code already exists, carrying error code Personage:00004.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;


namespace QuaviNia.XTime.Personage.Exceptions;

/// <summary>
/// 编码已存在
/// </summary>
public class CodeAlreadyExistsErrorException : BusinessException
{
    /// <summary>
    /// 名称
    /// </summary>
    /// <param name="name">名称</param>
    public CodeAlreadyExistsErrorException(string name) : base(PersonageErrorCodes.CodeAlreadyExistsError)
    {
        // Attaches the name as "name" data, available to the localized error message.
        WithData("name", name);
    }
}
