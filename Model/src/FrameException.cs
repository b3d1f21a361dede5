/*
 * Application exception for frame-level communication errors that carries an ExceptionType code
 * alongside the message. Constructors that take no code set UnKnowError, so ExceptionCode never
 * falls back to the enum default ReceiveError.
 */
using System;

namespace Model
{
    [Serializable]
    public class FrameException : ApplicationException
    {
        public ExceptionType ExceptionCode { get; set; }

        public enum ExceptionType
        {    
            ReceiveError = 0,
            ConflictError = 1,
            InvalidTypeError = 2,
            PhyCommunicationError = 3,
            NoRespondError = 4,
            UnKnowError = 5
        }

        public FrameException()
        {
            ExceptionCode = ExceptionType.UnKnowError;
        }

        public FrameException(string message)
            : base(message)
        {
            ExceptionCode = ExceptionType.UnKnowError;
        }

        public FrameException(ExceptionType exceptionCode)
        {
            ExceptionCode = exceptionCode;
        }

        public FrameException(string message, ExceptionType exceptionCode)
            : base(message)
        {
            ExceptionCode = exceptionCode;
        }
    }
}
