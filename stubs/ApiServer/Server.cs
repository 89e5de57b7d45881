// Stand-in for the program's web API server: answers the routes of the API clients (norms "DinhMucAll",
// their consumptions "HaoPhiNguoiDung", approvals "Approval{prefix}") with ResultMessage JSON and keeps the
// data in memory, optionally seeded from a JSON file (see ApiSeed.json).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    /// <summary>
    /// Serves HTTP requests under the listener prefix from in-memory JSON tables, answering each
    /// with a JSON object whose Dto holds the result and whose MESSAGE_TYPECODE tells whether it
    /// succeeded. A background thread takes requests one at a time. Answer splits the path after
    /// the prefix into controller, action and an optional id, and parses a non-empty body as JSON.
    /// Route then dispatches: controllers starting with Approval go to Approval, which keeps
    /// decisions per route suffix, while the norm and consumption tables share generic actions
    /// keyed by Keys. Norms carry their consumptions inline as HaoPhis both ways: AddNorms splits
    /// them off on the way in, and WithUses attaches them to a deep copy of each norm on the way
    /// out. Any exception becomes MESSAGE_TYPECODE false with its message, and a
    /// NotSupportedException also sets status 404.
    /// </summary>
    public class Server : IDisposable
    {
        private const string Norms = "DinhMucAll", Uses = "HaoPhiNguoiDung";

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _basePath;

        // Tables by controller name, with the key and the parent field of their rows.
        private readonly Dictionary<string, List<JObject>> _tables = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase)
        {
            [Norms] = new List<JObject>(), [Uses] = new List<JObject>(),
        };
        private static readonly Dictionary<string, string> Keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            [Norms] = "MaDinhMuc", [Uses] = "Id",
        };
        private static readonly Dictionary<string, string> Parents = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            [Uses] = "CodeHaoPhiCha",
        };
        private readonly List<JObject> _processes = new List<JObject>();
        // Approval decisions by route prefix ("" for Approval/…, "X" for ApprovalX/…).
        private readonly Dictionary<string, List<JObject>> _details = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);

        public Server(string prefix, string seedFile = null)
        {
            if (seedFile != null)
            {
                var seed = (JObject)Read(File.ReadAllText(seedFile));
                AddNorms((JArray)seed[Norms] ?? new JArray());
                _processes.AddRange(((JArray)seed["ApprovalProcess"] ?? new JArray()).Cast<JObject>());
            }
            _basePath = new Uri(prefix).AbsolutePath;
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose() => _listener.Close();

        private static JToken Read(string json)
        {
            using (var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
                return JToken.ReadFrom(reader);
        }

        /// <summary>Requests are answered one at a time, so the tables need no lock.</summary>
        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException) { return; }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var result = new JObject();
            try
            {
                string path = context.Request.Url.AbsolutePath.Substring(_basePath.Length);
                string[] parts = path.Split('/').Select(Uri.UnescapeDataString).ToArray();
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                result["Dto"] = Route(parts[0], parts.Length > 1 ? parts[1] : "", parts.Length > 2 ? parts[2] : null, body == "" ? null : Read(body));
                result["MESSAGE_TYPECODE"] = true;
            }
            catch (Exception ex)
            {
                if (ex is NotSupportedException) context.Response.StatusCode = 404;
                result["MESSAGE_TYPECODE"] = false;
                result["MESSAGE_CONTENT"] = ex.Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(result.ToString(Formatting.None));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private JToken Route(string controller, string action, string id, JToken body)
        {
            if (controller.StartsWith("Approval", StringComparison.OrdinalIgnoreCase))
                return Approval(controller.Substring("Approval".Length), action.ToLowerInvariant(), id, body);
            if (!_tables.TryGetValue(controller, out var rows))
                throw new NotSupportedException("Không có đường dẫn " + controller);
            string key = Keys[controller];
            bool norms = controller.Equals(Norms, StringComparison.OrdinalIgnoreCase);
            switch (action.ToLowerInvariant())
            {
                case "adddinhmucwithhaophiforce" when norms:
                    AddNorms((JArray)body);
                    return true;
                case "searchby" when norms:
                    string text = (string)body ?? "";
                    return WithUses(rows.Where(n => new[] { "MaDinhMuc", "TenDinhMuc", "TenKhongDau" }
                        .Any(f => ((string)n[f] ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)));
                case "getallwithdinhmuc" when norms:
                    return WithUses(rows);
                case "getbydinhmucid" when !norms:
                    Find(_tables[Norms], "MaDinhMuc", (string)body);
                    return new JArray(rows.Where(u => Same(u["MaDinhMuc"], (string)body)));
                case "deletemulti":
                case "delete":
                    var ids = body is JArray list ? list.Select(x => (string)x).ToList() : new List<string> { (string)body };
                    if (rows.RemoveAll(r => ids.Any(i => Same(r[key], i))) == 0) throw new KeyNotFoundException("Không tìm thấy dữ liệu");
                    if (norms) _tables[Uses].RemoveAll(u => ids.Any(i => Same(u["MaDinhMuc"], i)));
                    return true;
                case "getall":
                    return new JArray(rows);
                case "getbyid":
                    return Find(rows, key, id);
                case "getbyparentid":
                    string parent = Parents.TryGetValue(controller, out var p) ? p : null;
                    return rows.Where(r => parent != null && Same(r[parent], id)).OrderBy(r => (int?)r["SortId"]).FirstOrDefault()
                        ?? throw new KeyNotFoundException("Không tìm thấy dữ liệu");
                case "create":
                    if (rows.Any(r => Same(r[key], (string)body[key]))) throw new InvalidOperationException("Dữ liệu đã có");
                    rows.Add((JObject)body);
                    return true;
                case "update":
                    rows[rows.IndexOf(Find(rows, key, (string)body[key]))] = (JObject)body;
                    return true;
                case "addorupdate":
                    rows.RemoveAll(r => Same(r[key], (string)body[key]));
                    rows.Add((JObject)body);
                    return true;
                case "rearrange":
                    var order = ((JArray)body).Select(x => Find(rows, key, (string)x[key])).ToList();
                    for (int i = 0; i < order.Count; i++) order[i]["SortId"] = i;
                    return true;
            }
            throw new NotSupportedException($"Không có đường dẫn {controller}/{action}");
        }

        private JToken Approval(string prefix, string action, string code, JToken body)
        {
            if (!_details.TryGetValue(prefix, out var details)) _details[prefix] = details = new List<JObject>();
            switch (action)
            {
                case "loadprocess":
                    var steps = _processes.Where(x => Same(x["CodeDuAn"], (string)body["CodeDuAn"])).OrderBy(x => (int?)x["SortId"]).ToList();
                    if (steps.Count == 0) throw new KeyNotFoundException("Dự án chưa có quy trình duyệt");
                    return new JArray(steps);
                case "duyetcongtac":
                    Find(_processes, "Code", (string)body["CodeProcess"]);
                    details.RemoveAll(d => Same(d["CodeYeuCau"], (string)body["CodeYeuCau"]) && Same(d["CodeProcess"], (string)body["CodeProcess"]));
                    details.Add((JObject)body);
                    return true;
                case "getdetails":
                    var found = details.Where(d => Same(d["CodeYeuCau"], code)).ToList();
                    if (found.Count == 0) throw new KeyNotFoundException("Không tìm thấy yêu cầu " + code);
                    return new JArray(found);
            }
            throw new NotSupportedException("Không có đường dẫn Approval" + prefix + "/" + action);
        }

        /// <summary>Each norm replaces the one with its code, its consumptions ("HaoPhis") replace that norm's.</summary>
        private void AddNorms(JArray norms)
        {
            foreach (JObject norm in norms)
            {
                string code = (string)norm["MaDinhMuc"];
                var uses = ((JArray)norm["HaoPhis"] ?? new JArray()).Cast<JObject>().ToList();
                norm.Remove("HaoPhis");
                _tables[Norms].RemoveAll(n => Same(n["MaDinhMuc"], code));
                _tables[Uses].RemoveAll(u => Same(u["MaDinhMuc"], code));
                _tables[Norms].Add(norm);
                foreach (var use in uses) use["MaDinhMuc"] = code;
                _tables[Uses].AddRange(uses);
            }
        }

        private JArray WithUses(IEnumerable<JObject> norms) => new JArray(norms.Select(n =>
        {
            var copy = (JObject)n.DeepClone();
            copy["HaoPhis"] = new JArray(_tables[Uses].Where(u => Same(u["MaDinhMuc"], (string)n["MaDinhMuc"])));
            return copy;
        }));

        private static JObject Find(List<JObject> rows, string field, string value) =>
            rows.FirstOrDefault(r => Same(r[field], value)) ?? throw new KeyNotFoundException("Không tìm thấy " + value);

        private static bool Same(JToken token, string value) => value != null && string.Equals((string)token, value, StringComparison.OrdinalIgnoreCase);
    }
}
