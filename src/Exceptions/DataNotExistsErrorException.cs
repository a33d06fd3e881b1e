using Microsoft.Extensions.Logging;
using Volo.Abp;


namespace QuaviNia.XTime.Personage.Exceptions;

/// <summary>
/// 数据不存在异常
/// </summary>
public class DataNotExistsErrorException : BusinessException
{
    /// <summary>
    /// 名称
    /// </summary>
    /// <param name="name">名称</param>
    public DataNotExistsErrorException(string name) : base(PersonageErrorCodes.DataNotExistsError)
    {
        // Passes the name to the message text as the "name" value.
        WithData("name", name);
    }
}
