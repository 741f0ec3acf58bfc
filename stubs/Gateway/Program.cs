// A plain stand-in for the remote family-tree service that ATM3Settings.Ancestry_API_URL points
// at; it is no part of the library. It listens on http://127.0.0.1:PORT/ (PORT from the first
// argument, 5080 by default), prints a line for each request, keeps in memory the trees, persons
// and media it is sent, and answers the calls of the example. Any other path answers {}.
// HttpListener puts the Date header on every answer, as a web server does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

var port = args.Length > 0 ? int.Parse(args[0]) : 5080;
var trees = new JsonArray();
var persons = new JsonArray();
var media = new Dictionary<string, byte[]>();

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"Gateway stand-in listening on http://127.0.0.1:{port}/");

while (true)
{
    var context = listener.GetContext();
    var request = context.Request;
    var body = new MemoryStream();
    request.InputStream.CopyTo(body);
    var path = request.Url.AbsolutePath;
    Console.WriteLine($"{request.HttpMethod} {path} {request.ContentType} {body.Length}");

    JsonNode answer = new JsonObject();
    switch (request.HttpMethod + " " + path)
    {
        case "POST /btas/person/addtrees":
            Keep(body.ToArray(), "Trees", trees);
            break;
        case "POST /btas/person/listtrees":
            answer = new JsonObject { ["Trees"] = trees.DeepClone() };
            break;
        case "POST /btas/person/addpersons":
            Keep(body.ToArray(), "Persons", persons);
            break;
        case "POST /btas/person/getpersons":
            answer = new JsonObject { ["Persons"] = persons.DeepClone() };
            break;
        case "PUT /mediaupload/stream/namespaces/1093":
            var mediaId = (media.Count + 1).ToString();
            media[mediaId] = body.ToArray();
            answer = new JsonObject { ["MediaId"] = mediaId, ["Length"] = body.Length };
            break;
    }

    var bytes = Encoding.UTF8.GetBytes(answer.ToJsonString());
    context.Response.ContentType = "application/json; charset=utf-8";
    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
    context.Response.Close();
}

// Adds the items of the body's array called name to the store.
static void Keep(byte[] body, string name, JsonArray store)
{
    foreach (var item in JsonNode.Parse(body)[name].AsArray())
        store.Add(item.DeepClone());
}
