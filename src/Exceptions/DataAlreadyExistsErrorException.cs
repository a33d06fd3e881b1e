/*
 * Business exception raised when data already exists, carrying error code Personage:00005.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;


namespace QuaviNia.XTime.Personage.Exceptions;

/// <summary>
/// 数据已存在
/// </summary>
public class DataAlreadyExistsErrorException : BusinessException
{
    /// <summary>
    /// 名称
    /// </summary>
    /// <param name="name">名称</param>
    public DataAlreadyExistsErrorException(string name) : base(PersonageErrorCodes.DataAlreadyExistsError)
    {
        // Attaches the name as "name" data for use in the localized message.
        WithData("name", name);
    }
}
