// Stand-in for the app's web server. A POST to a path ending in Login.php registers the box in
// `boxcode` (kept in FOLDER/boxes.txt, so it outlives a restart) and echoes back `code`; a box
// registered before gets "active", an empty one "error". A POST with the multipart file field
// `theFile` stores the file in FOLDER under its own name and replies with the name and byte count.
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace Server
{
    public static class BoxServer
    {
        static readonly object gate = new object();

        public static WebApplication Create(string[] args)
        {
            string port = "8080", dir = "server-data";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = args[i + 1];
                else if (args[i] == "--dir") dir = args[i + 1];
            }
            Directory.CreateDirectory(dir);
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            builder.Logging.ClearProviders();
            var app = builder.Build();
            app.MapPost("/{**path}", async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                var file = form.Files["theFile"];
                if (file != null)
                {
                    var name = Path.GetFileName(file.FileName);
                    using (var stored = File.Create(Path.Combine(dir, name)))
                        await file.CopyToAsync(stored);
                    return Results.Text(name + " " + file.Length);
                }
                if (!request.Path.Value.EndsWith("Login.php"))
                    return Results.NotFound();
                return Results.Text(Register(Path.Combine(dir, "boxes.txt"), form["boxcode"].ToString().Trim(), form["code"].ToString()));
            });
            return app;
        }

        static string Register(string boxes, string box, string code)
        {
            if (box.Length == 0)
                return "error";
            lock (gate)
            {
                if (File.Exists(boxes) && File.ReadLines(boxes).Contains(box))
                    return "active";
                File.AppendAllLines(boxes, new[] { box });
                return code;
            }
        }
    }
}
