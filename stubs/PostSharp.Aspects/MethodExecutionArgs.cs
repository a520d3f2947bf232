// Stand-in for PostSharp's MethodExecutionArgs, Arguments and FlowBehavior, with the members ExceptionHandling.cs reads or sets.
using System;
using System.Reflection;

namespace PostSharp.Aspects
{
    public enum FlowBehavior
    {
        Default,
        Continue,
        RethrowException,
        Return,
        ThrowException
    }

    public class Arguments
    {
        private readonly object[] _values;

        public Arguments(params object[] values)
        {
            _values = values ?? new object[0];
        }

        public int Count
        {
            get { return _values.Length; }
        }

        public object GetArgument(int index)
        {
            return _values[index];
        }
    }

    public class MethodExecutionArgs
    {
        public MethodExecutionArgs(MethodBase method, Arguments arguments, Exception exception)
        {
            Method = method;
            Arguments = arguments;
            Exception = exception;
        }

        public MethodBase Method { get; set; }
        public Arguments Arguments { get; private set; }
        public Exception Exception { get; set; }
        public FlowBehavior FlowBehavior { get; set; }
    }
}
