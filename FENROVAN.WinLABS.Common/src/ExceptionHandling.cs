using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using PostSharp.Aspects;
using FENROVAN.WinLABS.Common.Exceptions;
using FENROVAN.WinLABS.Common.Logging;

namespace FENROVAN.WinLABS.Common
{
    /// <summary>
    /// PostSharp aspect that rewraps any exception from a woven method in an FENROVANException whose
    /// message lists the Windows user, declaring type, method name and each argument.
    /// </summary>
    [Serializable]
    public class ExceptionHandling : OnExceptionAspect
    {
        private readonly bool _verbose;

        public ExceptionHandling(bool verbose = true)
        {
            _verbose = verbose;
        }

        [DebuggerStepThrough]
        public override void OnException(MethodExecutionArgs eventArgs)
        {
            var message = new StringBuilder();
            var currentIdentity = WindowsIdentity.GetCurrent();
            var userName = currentIdentity.Name;
            message.AppendLine(string.Format("UserName: {0}", userName));
            try
            {
                if (eventArgs.Method.DeclaringType != null)
                    message.AppendLine(eventArgs.Method.DeclaringType.Name);

                message.AppendLine(string.Format("Method: {0}", eventArgs.Method.Name));

                var parameter = eventArgs.Method.GetParameters().ToList();
                if (parameter.Count > 0)
                    message.AppendLine("Parameters: ");

                // A null argument makes value.GetType() throw, which lands in the catch and leaves
                // the message partly built.
                for (var i = 0; i < eventArgs.Arguments.Count; i++)
                {
                    var name = parameter[i].Name;
                    var value = eventArgs.Arguments.GetArgument(i);
                    
                    //deal with child objects that have an ID
                    var type = value.GetType();
                    // Any argument with a public instance ID property, matched case-insensitively,
                    // is logged as its type name plus ID instead of its ToString.
                    var id = type.GetProperty("ID", BindingFlags.Public | BindingFlags.IgnoreCase | BindingFlags.Instance);
                    if (id != null)
                    {
                        //replace the child value with info about the child 
                        //otherwise we can get an infinite loop of child objects
                        value = string.Format("{{Type - {0} }}-- ID : {1}", type.Name, id.GetValue(value, null));
                    }

                    message.AppendLine(string.Format("Parameter: {0}, Value: {1}", name, value));
                }
            }
            catch (Exception ex)
            {
                Logger.ApplicationException(ex, "Could not log error", new[] {"System User"});
            }

            // An exception that is already an FENROVANException is rethrown wrapped only when
            // verbose; otherwise it is swallowed and the method returns its default value.
            if (eventArgs.Exception is FENROVANException)
            {
                if(_verbose)
                    throw new FENROVANException(message.ToString(), eventArgs.Exception);          

                eventArgs.FlowBehavior = FlowBehavior.Return;
            }
            else
                throw new FENROVANException(message.ToString(), eventArgs.Exception);
        }
    }
}
