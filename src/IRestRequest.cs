/*
 * Declares the REST contracts: a request gives its method, timeout, headers, URL and a writable
 * redirect URL, while data and responses expose text content and a HasValue flag.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;

namespace Sync.BRATAVO
{
    public interface IRestRequest
    {
        string Method { get; }
        int Timeout { get; }
        string Accept { get; }
        string ContentType { get; }
        string EndPoint { get; }
        string RedirectedURL { get; set; }
    }

    public interface IRestData
    {
        string Content { get; }
        Byte[] GetBytes();
        bool HasValue { get; }
    }

    public interface IRestResponse
    {
        string Content { get; }
        bool HasValue { get; }
    }
}
