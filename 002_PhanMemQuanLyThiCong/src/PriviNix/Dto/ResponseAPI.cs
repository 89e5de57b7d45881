/*
 * Holds a status code, message and payload, and reading Data returns the stored payload serialized
 * to JSON text.
 */
using Newtonsoft.Json;

namespace PriviNix.Dto
{
    public class ResponseAPI
    {
        private object _data;

        public int Status { get; set; }

        public string Message { get; set; }

        public object Data { get => JsonConvert.SerializeObject(_data); set => _data = value; }
    }
}
