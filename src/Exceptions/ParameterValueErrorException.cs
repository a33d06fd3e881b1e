using Microsoft.Extensions.Logging;
using Volo.Abp;


namespace QuaviNia.XTime.Personage.Exceptions;

/// <summary>
/// 参数数据错误
/// </summary>
public class ParameterValueErrorException : BusinessException
{
    /// <summary>
    /// 名称
    /// </summary>
    /// <param name="name">名称</param>
    public ParameterValueErrorException(string name) : base(PersonageErrorCodes.ParameterValueError)
    {
        // Passes the name to the message text as the "name" value.
        WithData("name", name);
    }
}
