// Stand-in for PostSharp's OnExceptionAspect base type, written from ExceptionHandling.cs (the only caller).
// Compile-only: no weaver exists here, so nothing calls OnException unless code calls it itself.
using System;

namespace PostSharp.Aspects
{
    [Serializable]
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = true)]
    public abstract class OnExceptionAspect : Attribute
    {
        public virtual void OnException(MethodExecutionArgs args)
        {
        }
    }
}
