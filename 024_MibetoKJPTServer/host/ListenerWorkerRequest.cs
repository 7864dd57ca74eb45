/*
 * Adapts one HttpListener exchange to ASP.NET's HttpWorkerRequest so the runtime can process a
 * request taken from a listener. The constructor reads the whole request body into memory. After
 * that, the runtime pulls the request line, endpoints, headers, body and mapped paths through the
 * Get* and MapPath overrides. It pushes status, headers and body back through the Send* overrides,
 * which write into the listener's response. Paths resolve against HttpRuntime's application root,
 * and EndOfRequest closes the response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;

/// <summary>
/// One HttpListener request handed to ASP.NET: the request line, headers and body in, the status,
/// headers and body out.
/// </summary>
public class ListenerWorkerRequest : HttpWorkerRequest
{
    /// <summary>
    /// The exchange being wrapped: every Get* reads from its Request and every Send* writes to its
    /// Response, so it has to stay open until EndOfRequest.
    /// </summary>
    private readonly HttpListenerContext context;
    /// <summary>
    /// Whole request body, read once in the constructor; an empty body gives a zero-length array,
    /// not null.
    /// </summary>
    private readonly byte[] body;

    /// <summary>
    /// The listener's input stream is forward-only, so it is copied to its end here, before the
    /// runtime asks for the body; a large upload is therefore held fully in memory.
    /// </summary>
    public ListenerWorkerRequest(HttpListenerContext context)
    {
        this.context = context;
        using (MemoryStream stream = new MemoryStream())
        {
            context.Request.InputStream.CopyTo(stream);
            body = stream.ToArray();
        }
    }

    public override string GetUriPath() { return context.Request.Url.AbsolutePath; }
    /// <summary>
    /// Uri.Query keeps its leading '?', which ASP.NET does not expect: '?a=1&amp;b=2' becomes
    /// 'a=1&amp;b=2', and a URL without a query gives an empty string.
    /// </summary>
    public override string GetQueryString() { return context.Request.Url.Query.TrimStart('?'); }
    public override string GetRawUrl() { return context.Request.RawUrl; }
    public override string GetHttpVerbName() { return context.Request.HttpMethod; }
    public override string GetHttpVersion() { return "HTTP/" + context.Request.ProtocolVersion; }
    public override string GetRemoteAddress() { return context.Request.RemoteEndPoint.Address.ToString(); }
    public override int GetRemotePort() { return context.Request.RemoteEndPoint.Port; }
    public override string GetLocalAddress() { return context.Request.LocalEndPoint.Address.ToString(); }
    public override int GetLocalPort() { return context.Request.LocalEndPoint.Port; }
    public override string GetServerName() { return context.Request.Url.Host; }
    public override string GetAppPath() { return HttpRuntime.AppDomainAppVirtualPath; }
    public override string GetAppPathTranslated() { return HttpRuntime.AppDomainAppPath; }
    /// <summary>
    /// The whole URI path counts as the file path, and GetPathInfo returns an empty string, so
    /// '/page.aspx/extra' is not split into a file part and an extra part.
    /// </summary>
    public override string GetFilePath() { return GetUriPath(); }
    public override string GetFilePathTranslated() { return MapPath(GetFilePath()); }
    public override string GetPathInfo() { return ""; }
    /// <summary>
    /// The leading slash is trimmed because Path.Combine returns a rooted second argument on its
    /// own; trimmed, '/img/a.png' lands under AppDomainAppPath as 'img/a.png'.
    /// </summary>
    public override string MapPath(string virtualPath) { return Path.Combine(HttpRuntime.AppDomainAppPath, virtualPath.TrimStart('/')); }
    /// <summary>
    /// The runtime asks by index into HttpWorkerRequest's fixed header table; the index is turned
    /// back into a name, and a header the client did not send yields null.
    /// </summary>
    public override string GetKnownRequestHeader(int index) { return context.Request.Headers[GetKnownRequestHeaderName(index)]; }
    public override string GetUnknownRequestHeader(string name) { return context.Request.Headers[name]; }

    public override string[][] GetUnknownRequestHeaders()
    {
        List<string[]> headers = new List<string[]>();
        foreach (string name in context.Request.Headers.AllKeys)
        {
            // GetKnownRequestHeaderIndex gives -1 for names outside the known table, so only those
            // are returned here; known ones reach the runtime through GetKnownRequestHeader.
            if (GetKnownRequestHeaderIndex(name) < 0)
                headers.Add(new[] { name, context.Request.Headers[name] });
        }
        return headers.ToArray();
    }

    public override byte[] GetPreloadedEntityBody() { return body; }
    /// <summary>
    /// Together with the full body above, returning true tells the runtime there is nothing left to
    /// read from the client.
    /// </summary>
    public override bool IsEntireEntityBodyIsPreloaded() { return true; }

    public override void SendStatus(int statusCode, string statusDescription)
    {
        context.Response.StatusCode = statusCode;
        context.Response.StatusDescription = statusDescription;
    }

    /// <summary>
    /// Known headers are routed through the unknown-header path by name, so Content-Length and
    /// Content-Type get the same special handling either way.
    /// </summary>
    public override void SendKnownResponseHeader(int index, string value)
    {
        SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
    }

    /// <summary>
    /// Names compare ignoring case, so 'content-length' also sets ContentLength64, and a length
    /// long.Parse cannot read throws; Transfer-Encoding is dropped instead of being added.
    /// </summary>
    public override void SendUnknownResponseHeader(string name, string value)
    {
        // HttpListener keeps these two itself and chunks the body when no length is given
        if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase))
            context.Response.ContentLength64 = long.Parse(value);
        else if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
            context.Response.ContentType = value;
        else if (!string.Equals(name, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
            context.Response.AddHeader(name, value);
    }

    /// <summary>
    /// The first write also sends the status and headers set so far, so those must be set before
    /// any body bytes.
    /// </summary>
    public override void SendResponseFromMemory(byte[] data, int length) { context.Response.OutputStream.Write(data, 0, length); }

    /// <summary>
    /// Seeks to offset and reads into a buffer of length bytes, then sends the count Read reports;
    /// offset 100 and length 50 sends bytes 100 to 149.
    /// </summary>
    public override void SendResponseFromFile(string filename, long offset, long length)
    {
        using (FileStream file = File.OpenRead(filename))
        {
            byte[] buffer = new byte[length];
            file.Position = offset;
            SendResponseFromMemory(buffer, file.Read(buffer, 0, buffer.Length));
        }
    }

    public override void SendResponseFromFile(IntPtr handle, long offset, long length) { throw new NotSupportedException(); }
    /// <summary>
    /// finalFlush is ignored; the output stream is flushed on every call.
    /// </summary>
    public override void FlushResponse(bool finalFlush) { context.Response.OutputStream.Flush(); }
    /// <summary>
    /// Closing the response finishes the exchange with the client, so no Send* call may follow.
    /// </summary>
    public override void EndOfRequest() { context.Response.Close(); }
}
