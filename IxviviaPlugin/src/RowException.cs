/*
 * Defines four exception types that differ only in name, so a catch block can tell row errors,
 * empty required fields, repeated rows and failed field-value checks apart. Each is serializable
 * and has a SerializationInfo constructor that passes straight to Exception for deserializing.
 */
using System;
using System.Runtime.Serialization;

namespace Ixvivia.Plugin
{
    [Serializable]
    public class ErrorRowException : Exception
    {
        public ErrorRowException(string message)
            : base(message) { }
        public ErrorRowException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }

    [Serializable]
    public class RequiredFieldEmptyException : Exception
    {
        public RequiredFieldEmptyException(string message)
            : base(message) { }
        public RequiredFieldEmptyException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }

    [Serializable]
    public class RepeatedRowException : Exception
    {
        /// <summary>
        /// Unlike the other three, this type takes no message, so Message holds the default text
        /// that Exception supplies.
        /// </summary>
        public RepeatedRowException()
            : base() { }
        public RepeatedRowException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }

    [Serializable]
    public class VerifyFieldValueException : Exception
    {
        public VerifyFieldValueException(string message)
            : base(message) { }
        public VerifyFieldValueException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }

}
