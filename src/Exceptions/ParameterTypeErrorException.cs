using Microsoft.Extensions.Logging;
using Volo.Abp;


namespace QuaviNia.XTime.Personage.Exceptions;

/// <summary>
/// 参数类型错误
/// </summary>
public class ParameterTypeErrorException : BusinessException
{
    /// <summary>
    /// 名称
    /// </summary>
    /// <param name="name">名称</param>
    public ParameterTypeErrorException(string name) : base(PersonageErrorCodes.ParameterTypeError)
    {
        // Passes the name to the message text as the "name" value.
        WithData("name", name);
    }
}
