/*
 * Turns a caught exception into a message string picked by the caller's error category, handing it
 * back through the constructor's out parameter, so each construction does the whole job. Business
 * errors pass the exception's own message through, system errors go to SystemExceptionEnum for a
 * mapped text, and Undefined or any other value leaves the message empty.
 */
using System;

namespace Mibeto.KJPT.Exceptions
{
    public class ExceptionsManage
    {
        public ExceptionsManage(ErrorCodeType errorCodeType, Exception curException, out string message)
        {
            // Assigned first so the out parameter holds a value on every branch, including those
            // that set nothing.
            message = "";
            switch (errorCodeType)
            {
                case ErrorCodeType.BussinessError:
                    message = this.DealWithBussinessError(curException);
                    break;
                case ErrorCodeType.SystemError:
                    message = this.DealWithSystemError(curException);
                    break;
                case ErrorCodeType.Undefined:
                    break;
                default:
                    break;
            }
        }

        //处理业务异常，如业务异常则直接返回异常信息
        private string DealWithBussinessError(Exception curException)
        {
            return curException.Message;
        }

        //处理系统异常
        private string DealWithSystemError(Exception curException)
        {
            try
            {
                return SystemExceptionEnum.GetSystemExceptionMessage(curException);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //处理未定义异常类型
        private string DealWithUndefined(Exception curException)
        {
            return curException.Message;
        }
    }
}
