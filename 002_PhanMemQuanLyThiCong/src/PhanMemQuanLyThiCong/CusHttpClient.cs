using Newtonsoft.Json;
using PhanMemQuanLyThiCong.Common.MLogging;
using PhanMemQuanLyThiCong.Model;
using PhanMemQuanLyThiCong.Properties;
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace PhanMemQuanLyThiCong
{
    /// <summary>
    /// Client of the program's web API. A route is relative to the user setting ApiBaseAddress; bodies and
    /// answers are JSON, every answer a ResultMessage. A call that fails (no answer, not a ResultMessage)
    /// comes back as a failed ResultMessage with the error text.
    /// </summary>
    public class CusHttpClient
    {
        public static CusHttpClient InstanceCustomer { get; } = new CusHttpClient();

        private readonly HttpClient _client = new HttpClient();

        public Task<ResultMessage<T>> MPostAsJsonAsync<T>(string route, object body, CancellationToken ct = default)
        {
            var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            return SendAsync<T>(new HttpRequestMessage(HttpMethod.Post, GetUri(route)) { Content = content }, ct);
        }

        public Task<ResultMessage<T>> MGetAsync<T>(string route, CancellationToken ct = default)
        {
            return SendAsync<T>(new HttpRequestMessage(HttpMethod.Get, GetUri(route)), ct);
        }

        /// <summary>A route relative to ApiBaseAddress, or an absolute address (another server's).</summary>
        private static Uri GetUri(string route) => Uri.TryCreate(route, UriKind.Absolute, out var uri) ? uri : new Uri(new Uri(Settings.Default.ApiBaseAddress), route);

        private async Task<ResultMessage<T>> SendAsync<T>(HttpRequestMessage request, CancellationToken ct)
        {
            try
            {
                using (request)
                using (var response = await _client.SendAsync(request, ct))
                {
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonConvert.DeserializeObject<ResultMessage<T>>(json)
                        ?? throw new HttpRequestException($"{(int)response.StatusCode} {response.ReasonPhrase}");
                }
            }
            catch (Exception ex)
            {
                string strMsg = Logging.GetLogStringFromException(ex);
                Logging.Error(strMsg, request.RequestUri.ToString());
                return new ResultMessage<T> { MESSAGE_TYPECODE = false, MESSAGE_CONTENT = strMsg };
            }
        }
    }
}
