// The library's caller: sends a few of its requests to the service whose address is the first
// argument (such as the stand-in in stubs/Gateway) and prints what comes back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using Sync.BRATAVO;
using Sync.BRATAVO.FMP.Model;
using Sync.BRATAVO.JSON;
using Sync.BRATAVO.Model;

// With no address given, it prints the usage line to standard error and exits with code 2 before
// any request is built.
if (args.Length == 0)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- http://127.0.0.1:5080");
    return 2;
}
ATM3Settings.Ancestry_API_URL = args[0].TrimEnd('/');

var addTrees = new API3AddTreesRequest { Trees = new List<Tree> { new Tree(GidHelper.GenerateMemberTreeGID(GidHelper.GenerateTreeGID(42)), "Lee family") } };
Send(addTrees, Json(addTrees));

var listTrees = new API3ListsTreeRequest();
// The cast throws InvalidCastException if Deserialize returns an object of another type.
var trees = (API3ListTreeResponse)listTrees.Deserialize(Send(listTrees, Json(listTrees)));
foreach (var tree in trees.Trees)
    Console.WriteLine($"Tree: {tree.Name} ({tree.Gid.V})");

var addPersons = new API3AddPersonsRequest { Persons = new List<Person> { new Person("Ann", "Lee", "1900", Gender: 1), new Person("Bo", "Lee", Gender: 0) } };
Send(addPersons, Json(addPersons));

var getPersons = new API3GetPersonsRequest();
// It is called before Json(getPersons), so whatever options it sets are part of the serialized
// body.
getPersons.InitializeOptions();
var persons = (GetPersonsResponse)getPersons.Deserialize(Send(getPersons, Json(getPersons)));
foreach (var person in persons.Persons)
    Console.WriteLine($"Person: {person.GivenNames} {person.Surnames}");

var image = new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 };
var uploaded = Send(new API3UploadMediaRequest("image/png", "png"), new StreamRestData(new MemoryStream(image)));
Console.WriteLine($"Media upload of {image.Length} bytes: {uploaded.Content}");
return 0;

static BaseRestData Json(object request) => new BaseRestData(JsonConvert.SerializeObject(request));

// Sends the request with its body, and stops the example when the answer is not successful.
static RestResponse Send(IRestRequest request, IRestData body)
{
    var web = (HttpWebRequest)WebRequest.Create(request.EndPoint);
    web.Method = request.Method;
    web.Accept = request.Accept;
    web.ContentType = request.ContentType;
    web.Timeout = request.Timeout;
    var bytes = body.GetBytes();
    // A body whose GetBytes returns null opens no request stream, so the request is sent without
    // content.
    if (bytes != null)
        using (var stream = web.GetRequestStream())
            stream.Write(bytes, 0, bytes.Length);

    HttpWebResponse answer;
    // An HTTP error status raises a WebException that carries the response, and it is caught so
    // the status can be reported. Failures with no HTTP response, such as a timeout, still
    // propagate.
    try
    {
        answer = (HttpWebResponse)web.GetResponse();
    }
    catch (WebException e) when (e.Response is HttpWebResponse failed)
    {
        answer = failed;
    }
    // The answer is disposed when the method returns, so the RestResponse is built inside this
    // block while the response is still open.
    using (answer)
    {
        var response = new RestResponse(answer);
        if (!response.IsSuccessful)
        {
            Console.Error.WriteLine($"{request.Method} {request.EndPoint}: {(int)response.StatusCode} {response.StatusDescription}");
            // The process ends here on any unsuccessful status, so callers of Send only ever
            // receive successful responses.
            Environment.Exit(1);
        }
        return response;
    }
}
