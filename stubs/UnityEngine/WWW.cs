// Stand-in for the Unity engine: WWW and WWWForm. Requests are real: http goes through
// HttpClient, as a urlencoded form or, once binary data is added, a multipart form; file:/// reads
// the file from disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        internal readonly List<(string field, byte[] data, string file, string type)> files = new List<(string, byte[], string, string)>();

        public void AddField(string fieldName, string value) => fields.Add(new KeyValuePair<string, string>(fieldName, value));

        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType) => files.Add((fieldName, contents, fileName, mimeType));

        internal HttpContent Content()
        {
            if (files.Count == 0)
                return new FormUrlEncodedContent(fields);
            var body = new MultipartFormDataContent();
            foreach (var f in fields)
                body.Add(new StringContent(f.Value), f.Key);
            foreach (var f in files)
            {
                var part = new ByteArrayContent(f.data);
                part.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(f.type);
                body.Add(part, f.field, f.file);
            }
            return body;
        }
    }

    public class WWW : YieldInstruction
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly Task request;

        public byte[] bytes { get; private set; } = new byte[0];
        public string text => System.Text.Encoding.UTF8.GetString(bytes);
        public string error { get; private set; }

        public WWW(string url) : this(url, null)
        {
        }

        public WWW(string url, WWWForm form) => request = Fetch(url, form);

        async Task Fetch(string url, WWWForm form)
        {
            try
            {
                if (url.StartsWith("file://"))
                {
                    bytes = await File.ReadAllBytesAsync(url.Substring("file://".Length));
                    return;
                }
                using var reply = form == null ? await client.GetAsync(url) : await client.PostAsync(url, form.Content());
                bytes = await reply.Content.ReadAsByteArrayAsync();
                if ((int)reply.StatusCode >= 400)
                    error = (int)reply.StatusCode + " " + reply.ReasonPhrase;
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }

        // host side: the player waits for the reply before the coroutine goes on
        internal void Wait() => request.Wait();
    }
}
