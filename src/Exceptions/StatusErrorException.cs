using Microsoft.Extensions.Logging;
using Volo.Abp;


namespace QuaviNia.XTime.Personage.Exceptions;

/// <summary>
/// 参数状态错误
/// </summary>
public class StatusErrorException : BusinessException
{
    /// <summary>
    /// 参数错误
    /// </summary>
    /// <param name="name">参数的字段名称此处传递数据的字段</param>
    public StatusErrorException(string name) : base(PersonageErrorCodes.StatusError)
    {
        // Passes the field name to the message text as the "name" value.
        WithData("name", name);
    }
}
