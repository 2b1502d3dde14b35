/*
 * Exception type for decompression failures. The format overloads build the message with
 * String.Format, so args must match the placeholders. The protected constructor lets the
 * [Serializable] type be restored from serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace Versioning.NetModel.Exceptions
{
    [Serializable]
    public class DecompressException : Exception
    {
        public DecompressException() { }
        public DecompressException(String message) : base(message) { }
        public DecompressException(String format, params object[] args) : base(String.Format(format, args)) { }
        public DecompressException(String message, Exception innerException) : base(message, innerException) { }
        public DecompressException(String format, Exception innerException, params object[] args) : base(String.Format(format, args), innerException) { }
        protected DecompressException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
