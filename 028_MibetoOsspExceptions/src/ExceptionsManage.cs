/*
 * Turns an exception into a message string through the constructor's out parameter, chosen by
 * error category: business errors pass the exception's Message through, and system errors go to
 * SystemExceptionEnum for a code or text.
 */
using System;

namespace Mibeto.Ossp.Exceptions
{
    public class ExceptionsManage
    {
        public ExceptionsManage( ErrorCodeType errorCodeType, Exception curException, out string message)
        {
            // Starts empty so the out parameter is assigned on every path; Undefined, and any
            // value without a case, leave it empty.
            message = "";
            switch (errorCodeType)
            {
                case ErrorCodeType.BussinessError:
                    message = DealWithBussinessError(curException);
                    break;
                case ErrorCodeType.SystemError:
                    message = DealWithSystemError(curException);
                    break;
                case ErrorCodeType.Undefined:
                    break;
            }
        }

        private string DealWithBussinessError(Exception curException)
        {
            return curException.Message;
        }

        private string DealWithSystemError(Exception curException)
        {
            try
            {
                return SystemExceptionEnum.GetSystemExceptionMessage(curException);
            }
            catch (Exception ex)
            {
                // Passes on whatever the lookup throws.
                throw ex;
            }
        }

        private string DealWithUndefined(Exception curException)
        {
            return curException.Message;
        }
    }
}
