/*
 * Exception that takes only a message; its ExceptionCode stays UnKnowError through the base
 * constructor.
 */
namespace Model
{
    internal class CommunicationException : FrameException
    {
        public CommunicationException(string message) : base(message) { }
    }
}
