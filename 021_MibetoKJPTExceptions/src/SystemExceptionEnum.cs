/*
 * Maps an exception to the message shown for it, first by looking for a marker phrase in its
 * message and then by its exact runtime type name. A message that contains "Could not load type"
 * gets a fixed reinstall prompt whatever the exception's type. Otherwise a switch over the type's
 * full name returns a fixed Chinese description for each listed type. Some types return a numeric
 * code string instead of a sentence. Unlisted types keep their own message. Any failure while
 * doing this is thrown back to the caller.
 */
using System;

namespace Mibeto.KJPT.Exceptions
{
    public class SystemExceptionEnum
    {
        /// <summary>
        /// curException must not be null: its Message and GetType are read before any check, so a
        /// null argument throws, and that exception is rethrown below.
        /// </summary>
        public static string GetSystemExceptionMessage(Exception curException)
        {
            try
            {
                // Checked before the type switch, so this text wins for any exception type. The
                // null-coalescing guard makes a null Message search an empty string and fall
                // through. For example, an InvalidCastException whose message contains "Could not
                // load type" gets the reinstall text, not the cast text. The search is
                // case-sensitive.
                if ((curException.Message ?? "").IndexOf("Could not load type") != -1)
                {
                    return "软件升级过程中发生错误，请重新安装软件或安装手动升级包！";
                }
                else
                {
                    // Matches on the runtime type's full name as a string, so only the exact type
                    // matches. Derived types do not inherit a base type's case, and comparing
                    // these names needs no reference to the types themselves.
                    switch (curException.GetType().FullName)
                    {
                        // The cases from here through ServiceActivationException cover
                        // System.ServiceModel communication types. Most of them return a fixed
                        // descriptive sentence.
                        case "System.ServiceModel.ActionNotSupportedException":
                            return "当与所调用操作相关的动作和服务器中的任何操作动作都不匹配时，通常会在客户端上引发此异常。";
                        case "System.ServiceModel.AddressAccessDeniedException":
                            return "对地址的访问遭到拒绝时引发的异常。";
                        case "System.ServiceModel.AddressAlreadyInUseException":
                            return "因地址已被使用而不可用时引发的异常。";
                        case "System.ServiceModel.ChannelTerminatedException":
                            return "此异常通常在通道由于服务器关闭了所关联的连接而终止时在客户端上引发。";
                        case "System.ServiceModel.CommunicationException":
                            return "表示服务或客户端应用程序中的通信错误。";
                        case "System.ServiceModel.CommunicationObjectAbortedException":
                            return "调用已经中止的 ICommunicationObject 对象时引发的异常。";
                        case "System.ServiceModel.CommunicationObjectFaultedException":
                            return "调用出错通信对象时引发的异常。";
                        // This case returns a numeric code string instead of a sentence. So do
                        // FaultException, ProtocolException and the two InteropServices cases.
                        // ProtocolException and COMException share the same code, so a caller
                        // cannot tell those two apart from the string alone.
                        case "System.ServiceModel.EndpointNotFoundException":
                            return "11100004";
                        // Only the non-generic FaultException matches here. A FaultException<T>
                        // has a different full name with a generic suffix, so it falls to the
                        // default branch and keeps its own message.
                        case "System.ServiceModel.FaultException":
                            return "11100002";
                        case "System.ServiceModel.InvalidMessageContractException":
                            return "表示无效的消息协定。";
                        case "System.ServiceModel.MessageHeaderException":
                            return "在处理消息时，如果不能满足与 SOAP 消息头有关的期望，则引发该异常。";
                        case "System.ServiceModel.MsmqException":
                            return "由消息队列 (MSMQ) 返回的包装错误。此异常由消息队列传输和消息队列集成通道引发。";
                        case "System.ServiceModel.MsmqPoisonMessageException":
                            return "包装当通道检测到消息为病毒消息时所引发的异常。";
                        case "System.ServiceModel.PoisonMessageException":
                            return "当认为消息是病毒消息时引发的一个异常。如果多次尝试发送某个消息都失败，则说明该消息已中毒。";
                        case "System.ServiceModel.ProtocolException":
                            return "11100001";
                        case "System.ServiceModel.QuotaExceededException":
                            return "当超过消息配额时引发的一个异常。";
                        case "System.ServiceModel.ServerTooBusyException":
                            return "服务器太忙而无法接受消息时引发的异常。";
                        case "System.ServiceModel.ServiceActivationException":
                            return "无法激活服务时引发的异常。";
                        // From here the cases cover System namespace types. Each maps to a fixed
                        // description of the exception type, not of the specific failure, so any
                        // detail in the original message is dropped.
                        case "System.AccessViolationException":
                            return "在尝试读写受保护内存时引发的异常。";
                        case "System.AggregateException":
                            return "表示在应用程序执行期间发生的一个或多个错误。";
                        case "System.AppDomainUnloadedException":
                            return "在尝试访问已卸载的应用程序域时引发的异常。";
                        case "System.ApplicationException":
                            return "发生非致命应用程序错误时引发的异常。";
                        // ArgumentNullException and ArgumentOutOfRangeException need their own
                        // cases below. Although they derive from ArgumentException, exact-name
                        // matching would otherwise send them to default.
                        case "System.ArgumentException":
                            return "在向方法提供的其中一个参数无效时引发的异常。";
                        case "System.ArgumentNullException":
                            return "当将空引用（在 Visual Basic 中为 Nothing）传递给不接受它作为有效参数的方法时引发的异常。";
                        case "System.ArgumentOutOfRangeException":
                            return "当参数值超出调用的方法所定义的允许取值范围时引发的异常。";
                        case "System.ArithmeticException":
                            return "因算术运算、类型转换或转换操作中的错误而引发的异常。";
                        case "System.ArrayTypeMismatchException":
                            return "当尝试在数组中存储类型不正确的元素时引发的异常。";
                        case "System.BadImageFormatException":
                            return "当动态链接库 (DLL) 或可执行程序的文件映像无效时引发的异常。";
                        case "System.CannotUnloadAppDomainException":
                            return "卸载应用程序域的尝试失败时引发的异常。";
                        case "System.ContextMarshalException":
                            return "在尝试将对象封送过上下文边界失败时引发的异常。";
                        case "System.DataMisalignedException":
                            return "在从不是数据大小倍数的地址读取数据单元或将数据单元写入此类地址时引发的异常。";
                        case "System.DivideByZeroException":
                            return "尝试用零除整数值或十进制数值时引发的异常。";
                        case "System.DllNotFoundException":
                            return "当无法找到 DLL 导入中指定的 DLL 时引发的异常。";
                        case "System.DuplicateWaitObjectException":
                            return "当对象在同步对象数组中不止一次出现时引发的异常。";
                        case "System.EntryPointNotFoundException":
                            return "当加载类的尝试由于缺少入口方法而失败时引发的异常。";
                        // Only an exception whose runtime type is exactly System.Exception lands
                        // here. Every other unlisted type, however plain, goes to default.
                        case "System.Exception":
                            return "表示在应用程序执行过程中发生的错误。";
                        case "System.ExecutionEngineException":
                            return "当公共语言运行时的执行引擎中存在内部错误时引发的异常。";
                        case "System.FieldAccessException":
                            return "当尝试非法访问类中的私有字段或受保护字段时引发的异常。";
                        case "System.FormatException":
                            return "当参数格式不符合调用的方法的参数规范时引发的异常。";
                        case "System.IndexOutOfRangeException":
                            return "尝试访问索引超出数组界限的数组元素时引发的异常。";
                        case "System.InsufficientExecutionStackException":
                            return "执行堆栈不足，大多数方法无法执行时所引发的异常。";
                        case "System.InsufficientMemoryException":
                            return "当检测到没有足够的可用内存时引发的异常。";
                        case "System.InvalidCastException":
                            return "因无效类型转换或显式转换引发的异常。";
                        case "System.InvalidOperationException":
                            return "当方法调用对于对象的当前状态无效时引发的异常。";
                        case "System.InvalidProgramException":
                            return "当程序包含无效 Microsoft 中间语言 (MSIL) 或元数据时将引发的异常。 这通常表示生成程序的编译器中有 bug。";
                        case "System.InvalidTimeZoneException":
                            return "时区信息无效时引发的异常。";
                        case "System.MemberAccessException":
                            return "访问类成员的尝试失败时引发的异常。";
                        case "System.MethodAccessException":
                            return "存在想要访问某个方法（如访问部分可信代码中的私有方法）的无效尝试时，所引发的异常。";
                        case "System.MissingFieldException":
                            return "尝试动态访问不存在的字段时引发的异常。";
                        case "System.MissingMemberException":
                            return "尝试动态访问不存在的类成员时引发的异常。";
                        case "System.MissingMethodException":
                            return "尝试动态访问不存在的方法时引发的异常。";
                        case "System.MulticastNotSupportedException":
                            return "尝试组合两个基于 Delegate 类型而非 MulticastDelegate 类型的委托时引发的异常。";
                        case "System.NotFiniteNumberException":
                            return "当浮点值为正无穷大、负无穷大或非数字 (NaN) 时引发的异常。";
                        case "System.NotImplementedException":
                            return "当请求的方法或操作未实现时引发的异常。";
                        case "System.NotSupportedException":
                            return "当调用的方法不受支持，或尝试读取、查找或写入不支持调用功能的流时引发的异常。";
                        case "System.NullReferenceException":
                            return "尝试取消引用空对象引用时引发的异常。";
                        case "System.ObjectDisposedException":
                            return "对已释放的对象执行操作时所引发的异常。";
                        case "System.OperationCanceledException":
                            return "取消线程正在执行的操作时在线程中引发的异常。";
                        case "System.OutOfMemoryException":
                            return "没有足够的内存继续执行程序时引发的异常。";
                        case "System.OverflowException":
                            return "在选中的上下文中所进行的算术运算、类型转换或转换操作导致溢出时引发的异常。";
                        case "System.PlatformNotSupportedException":
                            return "当功能未在特定平台上运行时所引发的异常。";
                        case "System.RankException":
                            return "将维数错误的数组传递给方法时引发的异常。";
                        case "System.StackOverflowException":
                            return "因包含的嵌套方法调用过多而导致执行堆栈溢出时引发的异常。";
                        case "System.TimeoutException":
                            return "给进程或操作分配的时间过期时引发的异常。";
                        case "System.TimeZoneNotFoundException":
                            return "找不到时区时引发的异常。";
                        case "System.TypeAccessException":
                            return "当方法尝试使用它无权访问的类型时引发的异常。";
                        case "System.TypeInitializationException":
                            return "作为类初始值设定项引发的异常的包装而引发的异常。";
                        case "System.TypeUnloadedException":
                            return "尝试访问已卸载的类时引发的异常。";
                        case "System.UnauthorizedAccessException":
                            return "当操作系统因 I/O 错误或指定类型的安全错误而拒绝访问时所引发的异常。";
                        case "System.UriFormatException":
                            return "当检测到无效的统一资源标识符 (URI) 时引发的异常。";
                        case "System.UriTemplateMatchException":
                            return "表示将 Uri 与 UriTemplateTable 匹配时发生的错误。";
                        // COMException derives from ExternalException, yet the two return
                        // different codes, because matching is by exact name and not by hierarchy.
                        case "System.Runtime.InteropServices.COMException":
                            return "11100001";
                        case "System.Runtime.InteropServices.ExternalException":
                            return "11100003";
                        // Any type not listed falls back to the exception's own message. This
                        // includes custom subclasses of listed types, such as a class deriving
                        // from ArgumentException. Callers therefore receive either mapped text, a
                        // code string or the raw message.
                        default:
                            return curException.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while building the message goes on to the caller rather
                // than being turned into a message. One example is the failure from a null
                // curException.
                throw ex;
            }
        }
    }
}
