/*
 * Stand-in for the application runtime's procedure bases (see README): the members that the
 * generated procedures call, written from those calls.
 */
using System;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;

namespace GeneXus.Procedure
{
   /// <summary>
   /// Base of every procedure: the context it runs in and whether it is the main program.
   /// </summary>
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      public virtual void cleanup( )
      {
      }

      /// <summary>
      /// The program's end: a main program releases its context's connections; a called one
      /// leaves them to its caller.
      /// </summary>
      protected void ExitApp( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Runs the work on a thread-pool thread. The work logs its own failure, so an exception
      /// that it rethrows ends here and not the hosting process.
      /// </summary>
      protected void Submit( Action<object> work, object state )
      {
         ThreadPool.QueueUserWorkItem(s =>
         {
            try
            {
               work(s);
            }
            catch ( Exception )
            {
            }
         }, state);
      }
   }

   /// <summary>
   /// A procedure that answers an HTTP request: ASP.NET creates it as the handler of its path and
   /// calls ProcessRequest, which runs webExecute.
   /// </summary>
   public abstract class GXWebProcedure : GXProcedure, IHttpHandler
   {
      private string[] parms;
      private int nextParm;

      public bool IsReusable
      {
         get { return false; }
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         context.HttpContext = httpContext;
         webExecute();
      }

      public abstract void webExecute( );

      /// <summary>
      /// The next positional parameter of the query string (?a,b,c), "" when there is none.
      /// </summary>
      protected string GetNextPar( )
      {
         if ( parms == null )
         {
            string query = context.HttpContext == null ? "" : context.HttpContext.Request.Url.Query.TrimStart('?');
            parms = query.Length == 0 ? new string[0] : query.Split(',');
         }
         return nextParm < parms.Length ? HttpUtility.UrlDecode(parms[nextParm++]) : "";
      }

      /// <summary>
      /// A procedure writes no page, so nothing here turns script output off.
      /// </summary>
      protected bool isJsOutputEnabled( )
      {
         return true;
      }

      protected string Encrypt64( string value, string key )
      {
         return Crypto.Encrypt64(value, key);
      }

      protected string Decrypt64( string value, string key )
      {
         return Crypto.Decrypt64(value, key);
      }
   }
}
