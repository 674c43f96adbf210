/*
 * Exception type for launch faults, derived from GraphicSystemException. Its constructors only
 * pass the message and inner exception on to the base.
 */
using System;
using Welbetor.IA.iPCS.Platform.View.Graphic.Common.Exception;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.InstanceManager
{
    public class LaunchFaultException : GraphicSystemException
    {
        public LaunchFaultException()
        {
        }

        public LaunchFaultException(string msg) : base(msg)
        {
        }

        public LaunchFaultException(string msg, Exception innerException) : base(msg, innerException)
        {
        }
    }
}
