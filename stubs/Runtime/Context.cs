/*
 * Stand-in for the application runtime's context (see README): the request, response, session,
 * cookies, data stores and local formats that a procedure reaches through `context`. Inside a web
 * request it works over the current HttpContext; outside one (new GxContext() with no request, or
 * after SetSubmitInitialConfig) it is a background context: its session is kept in memory, it has
 * no cookies, its response sends nothing and its application folder is the current directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Http;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      HttpContext HttpContext { get; set; }
      IGxSession GetSession( );
      string GetPhysicalPath( );
      string GetCookie( string name );
      short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure );
      int GetHttpSecure( );
      string wjLoc { get; set; }
      bool WillRedirect( );
      void Redirect( string url );
      bool isAjaxRequest( );
      short nUserReturn { get; set; }
      void SetDefaultTheme( string theme );
      LocalUtil localUtil { get; }
      void AddDataStore( IGxDataStore dataStore );
      IGxDataStore GetDataStore( string name );
      void CloseConnections( );
      void SetSubmitInitialConfig( IGxContext context );
   }

   public class GxContext : IGxContext
   {
      private HttpContext httpContext;
      private IGxSession session;
      private string physicalPath;
      private readonly Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>(StringComparer.OrdinalIgnoreCase);
      private readonly LocalUtil local = new LocalUtil();

      public GxContext( )
      {
         HttpContext = System.Web.HttpContext.Current;
      }

      public HttpContext HttpContext
      {
         get { return httpContext; }
         set
         {
            httpContext = value;
            session = value == null ? new GxMemorySession(new Dictionary<string, string>()) : null;
            physicalPath = value == null ? Directory.GetCurrentDirectory() : null;
         }
      }

      public IGxSession GetSession( )
      {
         if ( session == null )
         {
            session = new GxWebSession(httpContext);
         }
         return session;
      }

      public string GetPhysicalPath( )
      {
         return physicalPath ?? HttpRuntime.AppDomainAppPath;
      }

      /// <summary>
      /// A cookie set earlier in the same request is seen before the one the request brought.
      /// </summary>
      public string GetCookie( string name )
      {
         if ( httpContext == null )
         {
            return "";
         }
         HttpCookie cookie = httpContext.Response.Cookies.AllKeys.Contains(name) ? httpContext.Response.Cookies[name] : httpContext.Request.Cookies[name];
         return cookie == null ? "" : (cookie.Value ?? "");
      }

      /// <summary>
      /// An empty path or domain and DateTime.MinValue as expiry leave the browser's defaults (a
      /// cookie for the session). Returns 0.
      /// </summary>
      public short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure )
      {
         if ( httpContext != null )
         {
            HttpCookie cookie = new HttpCookie(name, value);
            if ( !String.IsNullOrEmpty(path) )
            {
               cookie.Path = path;
            }
            if ( expires != DateTime.MinValue )
            {
               cookie.Expires = expires;
            }
            if ( !String.IsNullOrEmpty(domain) )
            {
               cookie.Domain = domain;
            }
            cookie.Secure = secure != 0;
            httpContext.Response.Cookies.Set(cookie);
         }
         return 0;
      }

      public int GetHttpSecure( )
      {
         return httpContext != null && httpContext.Request.IsSecureConnection ? 1 : 0;
      }

      public string wjLoc { get; set; } = "";

      public bool WillRedirect( )
      {
         return !String.IsNullOrEmpty(wjLoc);
      }

      public void Redirect( string url )
      {
         if ( httpContext != null )
         {
            httpContext.Response.Redirect(url, false);
         }
      }

      public bool isAjaxRequest( )
      {
         return httpContext != null && httpContext.Request.Headers["X-Requested-With"] == "XMLHttpRequest";
      }

      public short nUserReturn { get; set; }

      /// <summary>
      /// A procedure shows no page, so the theme is not kept.
      /// </summary>
      public void SetDefaultTheme( string theme )
      {
      }

      public LocalUtil localUtil
      {
         get { return local; }
      }

      public void AddDataStore( IGxDataStore dataStore )
      {
         dataStores[dataStore.Name] = dataStore;
      }

      /// <summary>
      /// A store that no settings name is still returned; only its use needs them.
      /// </summary>
      public IGxDataStore GetDataStore( string name )
      {
         if ( !dataStores.ContainsKey(name) )
         {
            AddDataStore(new GxDataStore(name));
         }
         return dataStores[name];
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore dataStore in dataStores.Values )
         {
            dataStore.Close();
         }
      }

      /// <summary>
      /// Makes this a background context for work submitted by the caller: no request or response
      /// of its own, a copy of the caller's session values and the caller's application folder.
      /// </summary>
      public void SetSubmitInitialConfig( IGxContext context )
      {
         HttpContext = null;
         physicalPath = context.GetPhysicalPath();
         session = new GxMemorySession(((ISessionValues)context.GetSession()).Values());
      }
   }

   /// <summary>
   /// Dates as text in the order that the date format names: 0 month/day/year, 1 day/month/year,
   /// 2 year/month/day, with a four-digit year. The empty date is DateTime.MinValue and prints as "".
   /// </summary>
   public class LocalUtil
   {
      private static int[] Order( int dateFormat )
      {
         return dateFormat == 0 ? new[] { 2, 0, 1 } : dateFormat == 1 ? new[] { 2, 1, 0 } : new[] { 0, 1, 2 };
      }

      public DateTime CToD( string value, int dateFormat )
      {
         string[] parts = (value ?? "").Trim().Split('/', '-', '.');
         int[] order = Order(dateFormat);
         int year, month, day;
         if ( parts.Length != 3 || !int.TryParse(parts[order[0]], out year) || !int.TryParse(parts[order[1]], out month) || !int.TryParse(parts[order[2]], out day) )
         {
            return DateTime.MinValue;
         }
         try
         {
            return new DateTime(year, month, day);
         }
         catch ( ArgumentOutOfRangeException )
         {
            return DateTime.MinValue;
         }
      }

      public string DToC( DateTime date, int dateFormat, string separator )
      {
         if ( date == DateTime.MinValue )
         {
            return "";
         }
         string[] parts = { date.Year.ToString("0000"), date.Month.ToString("00"), date.Day.ToString("00") };
         string[] ordered = new string[3];
         int[] order = Order(dateFormat);
         for ( int i = 0; i < 3; i++ )
         {
            ordered[order[i]] = parts[i];
         }
         return String.Join(separator, ordered);
      }
   }

   internal interface ISessionValues
   {
      Dictionary<string, string> Values( );
   }

   internal class GxWebSession : IGxSession, ISessionValues
   {
      private readonly HttpContext httpContext;

      public GxWebSession( HttpContext httpContext )
      {
         this.httpContext = httpContext;
      }

      public string Get( string key )
      {
         return httpContext.Session[key] as string ?? "";
      }

      public void Set( string key, string value )
      {
         httpContext.Session[key] = value;
      }

      public Dictionary<string, string> Values( )
      {
         Dictionary<string, string> values = new Dictionary<string, string>();
         foreach ( string key in httpContext.Session.Keys )
         {
            values[key] = Get(key);
         }
         return values;
      }
   }

   internal class GxMemorySession : IGxSession, ISessionValues
   {
      private readonly Dictionary<string, string> values;

      public GxMemorySession( Dictionary<string, string> values )
      {
         this.values = values;
      }

      public string Get( string key )
      {
         string value;
         return values.TryGetValue(key, out value) ? value : "";
      }

      public void Set( string key, string value )
      {
         values[key] = value;
      }

      public Dictionary<string, string> Values( )
      {
         return new Dictionary<string, string>(values);
      }
   }
}

namespace GeneXus.Http
{
   public interface IGxSession
   {
      string Get( string key );
      void Set( string key, string value );
   }
}

namespace GeneXus.Http.Server
{
   /// <summary>
   /// The response of the context's request; a background context has none, so nothing is sent.
   /// </summary>
   public class GxHttpResponse
   {
      private readonly GeneXus.Application.IGxContext context;

      public GxHttpResponse( GeneXus.Application.IGxContext context )
      {
         this.context = context;
      }

      private HttpResponse Response
      {
         get { return context.HttpContext == null ? null : context.HttpContext.Response; }
      }

      public void AppendHeader( string name, string value )
      {
         if ( Response == null )
         {
            return;
         }
         if ( String.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase) )
         {
            Response.ContentType = value;
         }
         else
         {
            Response.AppendHeader(name, value);
         }
      }

      public void AddString( string value )
      {
         if ( Response != null )
         {
            Response.Write(value);
         }
      }

      public void AddFile( string fileName )
      {
         if ( Response != null )
         {
            Response.BinaryWrite(File.ReadAllBytes(fileName));
         }
      }
   }
}
