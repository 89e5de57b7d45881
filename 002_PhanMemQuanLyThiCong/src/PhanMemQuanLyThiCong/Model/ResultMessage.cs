/*
 * Wraps a result as a success flag, a message text and a typed payload.
 */
namespace PhanMemQuanLyThiCong.Model
{
    public class ResultMessage<T>
    {
        public bool MESSAGE_TYPECODE { get; set; }
        public string MESSAGE_CONTENT { get; set; }
        public T Dto { get; set; }
    }
}
