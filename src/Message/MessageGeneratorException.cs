/*
 * Exception for message-generator failures that derives from GraphicSystemException. Every
 * constructor passes its arguments straight to the base. The protected serialization constructor
 * lets the Serializable attribute rebuild an instance from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;
using Welbetor.IA.iPCS.Platform.View.Graphic.Common.Exception;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Message
{
    [Serializable]
    public class MessageGeneratorException : GraphicSystemException
    {
        public MessageGeneratorException() : base() { }

        public MessageGeneratorException(string msg) : base(msg) { }
        public MessageGeneratorException(string msg, Exception innerException) : base(msg, innerException) { }

        protected MessageGeneratorException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
