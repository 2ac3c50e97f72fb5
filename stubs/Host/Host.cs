/*
 * Stand-in for the web server (Debian's xsp4 cannot start here): serves the ASP.NET application in
 * web/ under Mono. Usage: mono web/bin/Host.exe PORT [APPDIR], where APPDIR defaults to the folder
 * above this exe's folder. An HttpListener on http://127.0.0.1:PORT/ takes the requests; each one
 * is passed (method, path, query, headers, body) to an instance of this class that ASP.NET created
 * in the application's AppDomain, which runs it through HttpRuntime.ProcessRequest with a worker
 * request and hands back the status, response headers and body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

public class Host : MarshalByRefObject
{
   private static string appDir;
   private static Host app;

   public static int Main( string[] args )
   {
      if ( args.Length < 1 )
      {
         Console.Error.WriteLine("usage: mono Host.exe PORT [APPDIR]");
         return 2;
      }
      int port = int.Parse(args[0]);
      string exeDir = Path.GetDirectoryName(Path.GetFullPath(typeof(Host).Assembly.Location));
      appDir = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(exeDir, ".."));
      app = NewApp();
      HttpListener listener = new HttpListener();
      listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
      listener.Start();
      Console.WriteLine("listening on http://127.0.0.1:" + port + "/ serving " + appDir);
      while ( true )
      {
         HttpListenerContext context = listener.GetContext();
         ThreadPool.QueueUserWorkItem(_ => Serve(context));
      }
   }

   private static Host NewApp( )
   {
      return (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", appDir);
   }

   /// <summary>
   /// Listener side: passes the request across, then writes what comes back to the response.
   /// ASP.NET unloads the application's AppDomain when bin/ or web.config changes; the request is
   /// then tried once more in a new one.
   /// </summary>
   private static void Serve( HttpListenerContext context )
   {
      HttpListenerRequest request = context.Request;
      HttpListenerResponse response = context.Response;
      try
      {
         string[] headers = request.Headers.AllKeys.SelectMany(name => request.Headers.GetValues(name).SelectMany(value => new[] { name, value })).ToArray();
         byte[] body;
         using ( MemoryStream buffer = new MemoryStream() )
         {
            request.InputStream.CopyTo(buffer);
            body = buffer.ToArray();
         }
         string path = request.Url.LocalPath, query = request.Url.Query.TrimStart('?');
         int status;
         string statusText;
         string[] responseHeaders;
         byte[] responseBody;
         try
         {
            responseBody = app.Process(request.HttpMethod, path, query, headers, body, out status, out statusText, out responseHeaders);
         }
         catch ( AppDomainUnloadedException )
         {
            app = NewApp();
            responseBody = app.Process(request.HttpMethod, path, query, headers, body, out status, out statusText, out responseHeaders);
         }
         response.StatusCode = status;
         response.StatusDescription = statusText;
         for ( int i = 0; i < responseHeaders.Length; i += 2 )
         {
            string name = responseHeaders[i], value = responseHeaders[i + 1];
            switch ( name.ToLowerInvariant() )
            {
               case "content-length": case "transfer-encoding": case "connection": case "keep-alive": break;
               case "content-type": response.ContentType = value; break;
               default: response.Headers.Add(name, value); break;
            }
         }
         response.ContentLength64 = responseBody.Length;
         response.OutputStream.Write(responseBody, 0, responseBody.Length);
      }
      catch ( Exception e )
      {
         Console.Error.WriteLine(e);
         try { response.StatusCode = 500; } catch ( Exception ) { }
      }
      finally
      {
         try { response.Close(); } catch ( Exception ) { }
      }
   }

   public override object InitializeLifetimeService( )
   {
      return null;
   }

   /// <summary>
   /// Application side: runs one request through ASP.NET and waits for it to end.
   /// </summary>
   public byte[] Process( string verb, string path, string query, string[] headers, byte[] body, out int status, out string statusText, out string[] responseHeaders )
   {
      WorkerRequest request = new WorkerRequest(verb, path, query, headers, body);
      HttpRuntime.ProcessRequest(request);
      request.Ended.Wait();
      status = request.Status;
      statusText = request.StatusText;
      responseHeaders = request.ResponseHeaders.ToArray();
      return request.ResponseBody.ToArray();
   }

   private class WorkerRequest : SimpleWorkerRequest
   {
      private readonly string verb;
      private readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
      private readonly byte[] body;
      public readonly ManualResetEventSlim Ended = new ManualResetEventSlim();
      public int Status = 200;
      public string StatusText = "OK";
      public readonly List<string> ResponseHeaders = new List<string>();
      public readonly MemoryStream ResponseBody = new MemoryStream();

      /// <summary>
      /// The page output writer is TextWriter.Null because the overrides below capture status,
      /// headers and body; SimpleWorkerRequest on its own writes the body to that writer.
      /// </summary>
      public WorkerRequest( string verb, string path, string query, string[] headers, byte[] body ) : base(path.TrimStart('/'), query, TextWriter.Null)
      {
         this.verb = verb;
         this.body = body;
         for ( int i = 0; i < headers.Length; i += 2 )
         {
            this.headers.Add(new KeyValuePair<string, string>(headers[i], headers[i + 1]));
         }
      }

      /// <summary>
      /// Returns the client's verb, where SimpleWorkerRequest reports GET for every request.
      /// </summary>
      public override string GetHttpVerbName( ) { return verb; }

      public override string GetKnownRequestHeader( int index )
      {
         string name = GetKnownRequestHeaderName(index);
         string[] values = headers.Where(h => String.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase)).Select(h => h.Value).ToArray();
         return values.Length == 0 ? null : String.Join(name == "Cookie" ? "; " : ", ", values);
      }

      public override string[][] GetUnknownRequestHeaders( )
      {
         return headers.Where(h => GetKnownRequestHeaderIndex(h.Key) < 0).Select(h => new[] { h.Key, h.Value }).ToArray();
      }

      /// <summary>
      /// The whole request body is handed over here as preloaded, so ReadEntityBody has nothing
      /// more to give; SimpleWorkerRequest alone carries no body.
      /// </summary>
      public override byte[] GetPreloadedEntityBody( ) { return body; }
      public override bool IsEntireEntityBodyIsPreloaded( ) { return true; }
      public override int ReadEntityBody( byte[] buffer, int size ) { return 0; }

      public override void SendStatus( int statusCode, string statusDescription )
      {
         Status = statusCode;
         StatusText = statusDescription;
      }

      public override void SendKnownResponseHeader( int index, string value )
      {
         SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
      }

      public override void SendUnknownResponseHeader( string name, string value )
      {
         lock ( ResponseHeaders ) { ResponseHeaders.Add(name); ResponseHeaders.Add(value); }
      }

      public override void SendResponseFromMemory( byte[] data, int length )
      {
         lock ( ResponseBody ) { ResponseBody.Write(data, 0, length); }
      }

      public override void SendResponseFromFile( string filename, long offset, long length )
      {
         using ( FileStream file = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite) )
         {
            SendFromStream(file, offset, length);
         }
      }

      public override void SendResponseFromFile( IntPtr handle, long offset, long length )
      {
         using ( FileStream file = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read) )
         {
            SendFromStream(file, offset, length);
         }
      }

      private void SendFromStream( Stream file, long offset, long length )
      {
         file.Seek(offset, SeekOrigin.Begin);
         byte[] data = new byte[length < 0 ? file.Length - offset : length];
         int read = 0, n;
         while ( read < data.Length && (n = file.Read(data, read, data.Length - read)) > 0 )
         {
            read += n;
         }
         SendResponseFromMemory(data, read);
      }

      /// <summary>
      /// Nothing is sent on flush: the body reaches the client only after EndOfRequest, when
      /// Process returns it whole.
      /// </summary>
      public override void FlushResponse( bool finalFlush ) { }
      public override void EndOfRequest( ) { Ended.Set(); }
      /// <summary>
      /// Always reports the client as connected, even after the listener's client has gone.
      /// </summary>
      public override bool IsClientConnected( ) { return true; }
   }
}
