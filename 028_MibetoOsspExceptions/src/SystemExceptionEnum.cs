/*
 * Maps an exception to a display string in one static lookup. A message containing "Could not load
 * type" is checked first and yields a fixed Chinese message asking the user to reinstall or apply
 * a manual upgrade package. Otherwise the exception's exact runtime type name picks a hex-style
 * code string: System.ServiceModel communication exceptions first, then System types, then two
 * interop types. Any type not listed falls back to the exception's own Message, so callers get a
 * code, the fixed message or free text.
 */
using System;

namespace Mibeto.Ossp.Exceptions
{
    public class SystemExceptionEnum
    {
        /// <summary>
        /// Holds no state and can be called on its own; ExceptionsManage reaches it for system
        /// errors. A null argument fails on the first Message read and leaves through the catch
        /// below.
        /// </summary>
        public static string GetSystemExceptionMessage(Exception curException)
        {
            try
            {
                // Checked before the type switch, so any exception whose message holds this phrase
                // gets the reinstall message even when its type is listed below. The null test
                // keeps IndexOf from being called on a null Message. The search uses the default
                // string comparison, so the phrase must match in case.
                if (curException.Message != null && curException.Message.IndexOf("Could not load type") != -1)
                    return "软件升级过程中发生错误，请重新安装软件或安装手动升级包！";
                // Matches on the full name of the exact runtime type, not on inheritance: a class
                // derived from ArgumentException has its own full name, misses the 0x10000022 case
                // and drops to default. Inner exceptions are not looked at, so a wrapper is coded
                // by its own type only.
                switch (curException.GetType().FullName)
                {
                    #region 通信异常
                    // Codes in this block run from 0x10000000 to 0x10000017 and continue without a
                    // gap into the System block below.
                    case "System.ServiceModel.ActionNotSupportedException":
                        return "0x10000000";
                    case "System.ServiceModel.AddressAccessDeniedException":
                        return "0x10000001";
                    case "System.ServiceModel.AddressAlreadyInUseException":
                        return "0x10000002";
                    case "System.ServiceModel.ChannelTerminatedException":
                        return "0x10000003";
                    case "System.ServiceModel.CommunicationException":
                        return "0x10000004";
                    case "System.ServiceModel.CommunicationObjectAbortedException":
                        return "0x10000005";
                    case "System.ServiceModel.CommunicationObjectFaultedException":
                        return "0x10000006";
                    case "System.ServiceModel.EndpointNotFoundException":
                        return "0x10000007";
                    // Only the non-generic FaultException matches; a FaultException<TDetail>
                    // reports a full name with a backtick and type arguments, so it reaches
                    // default and returns its Message.
                    case "System.ServiceModel.FaultException":
                        return "0x10000008";
                    case "System.ServiceModel.InvalidMessageContractException":
                        return "0x10000009";
                    case "System.ServiceModel.MessageHeaderException":
                        // The suffix goes from 09 to 10 here, so these codes count in decimal
                        // digits and values such as 0x1000000A never occur.
                        return "0x10000010";
                    case "System.ServiceModel.MsmqException":
                        return "0x10000011";
                    case "System.ServiceModel.MsmqPoisonMessageException":
                        return "0x10000012";
                    case "System.ServiceModel.PoisonMessageException":
                        return "0x10000013";
                    case "System.ServiceModel.ProtocolException":
                        return "0x10000014";
                    case "System.ServiceModel.QuotaExceededException":
                        return "0x10000015";
                    case "System.ServiceModel.ServerTooBusyException":
                        return "0x10000016";
                    case "System.ServiceModel.ServiceActivationException":
                        return "0x10000017";
                    #endregion

                    //从System.Exception根类派生的异常
                    case "System.AccessViolationException":
                        return "0x10000018";
                    case "System.AggregateException":
                        return "0x10000019";
                    case "System.AppDomainUnloadedException":
                        return "0x10000020";
                    case "System.ApplicationException":
                        return "0x10000021";
                    case "System.ArgumentException":
                        return "0x10000022";
                    case "System.ArgumentNullException":
                        return "0x10000023";
                    case "System.ArgumentOutOfRangeException":
                        return "0x10000024";
                    case "System.ArithmeticException":
                        return "0x10000025";
                    case "System.ArrayTypeMismatchException":
                        return "0x10000026";
                    case "System.BadImageFormatException":
                        return "0x10000027";
                    case "System.CannotUnloadAppDomainException":
                        return "0x10000028";
                    case "System.ContextMarshalException":
                        return "0x10000029";
                    case "System.DataMisalignedException":
                        return "0x10000030";
                    case "System.DivideByZeroException":
                        return "0x10000031";
                    case "System.DllNotFoundException":
                        return "0x10000032";
                    case "System.DuplicateWaitObjectException":
                        return "0x10000033";
                    case "System.EntryPointNotFoundException":
                        return "0x10000034";
                    // Matches only an exception created as System.Exception itself; its subclasses
                    // that are not listed here still fall to default.
                    case "System.Exception":
                        return "0x10000035";
                    case "System.ExecutionEngineException":
                        return "0x10000036";
                    case "System.FieldAccessException":
                        return "0x10000037";
                    case "System.FormatException":
                        return "0x10000038";
                    case "System.IndexOutOfRangeException":
                        return "0x10000039";
                    case "System.InsufficientExecutionStackException":
                        return "0x10000040";
                    case "System.InsufficientMemoryException":
                        return "0x10000041";
                    case "System.InvalidCastException":
                        return "0x10000042";
                    case "System.InvalidOperationException":
                        return "0x10000043";
                    case "System.InvalidProgramException":
                        return "0x10000044";
                    case "System.InvalidTimeZoneException":
                        return "0x10000045";
                    case "System.MemberAccessException":
                        return "0x10000046";
                    case "System.MethodAccessException":
                        return "0x10000047";
                    case "System.MissingFieldException":
                        return "0x10000048";
                    case "System.MissingMemberException":
                        return "0x10000049";
                    case "System.MissingMethodException":
                        return "0x10000050";
                    case "System.MulticastNotSupportedException":
                        return "0x10000051";
                    case "System.NotFiniteNumberException":
                        return "0x10000052";
                    case "System.NotImplementedException":
                        return "0x10000053";
                    case "System.NotSupportedException":
                        return "0x10000054";
                    case "System.NullReferenceException":
                        return "0x10000055";
                    case "System.ObjectDisposedException":
                        return "0x10000056";
                    case "System.OperationCanceledException":
                        return "0x10000057";
                    case "System.OutOfMemoryException":
                        return "0x10000058";
                    case "System.OverflowException":
                        return "0x10000059";
                    case "System.PlatformNotSupportedException":
                        return "0x10000060";
                    case "System.RankException":
                        return "0x10000061";
                    case "System.StackOverflowException":
                        return "0x10000062";
                    case "System.TimeoutException":
                        return "0x10000063";
                    case "System.TimeZoneNotFoundException":
                        return "0x10000064";
                    case "System.TypeAccessException":
                        return "0x10000065";
                    case "System.TypeInitializationException":
                        return "0x10000066";
                    case "System.TypeUnloadedException":
                        return "0x10000067";
                    case "System.UnauthorizedAccessException":
                        return "0x10000068";
                    case "System.UriFormatException":
                        return "0x10000069";
                    case "System.UriTemplateMatchException":
                        return "0x10000070";
                    //System.Exception派生出的Runtime子命名空间中的异常
                    case "System.Runtime.InteropServices.COMException":
                        return "0x10000071";
                    case "System.Runtime.InteropServices.ExternalException":
                        return "0x10000072";
                    // Covers every unlisted type, including custom exceptions and all namespaces
                    // beyond those above; the result is whatever text the exception supplies as
                    // Message.
                    default:
                        return curException.Message;
                }
            }
            catch (Exception exp)
            {
                // Anything thrown in the try, such as the NullReferenceException from a null
                // argument, is passed to the caller; throwing the caught object with throw exp
                // starts its stack trace at this line.
                throw exp;
            }
        }
    }
}
