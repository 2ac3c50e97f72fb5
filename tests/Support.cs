/*
 * Test helpers that seed the PostgreSQL Default store, build the XML that the work-with list
 * saves, run the export in process and host the web application in a child process. Db writes rows
 * and saved settings through Npgsql with the configured connection string. Xml builds grid states
 * and column selections, which go either into the database through Db.Save or into a session
 * through Caller.Context. Caller makes a per-process temporary folder the current directory,
 * clears earlier exports there and reads back the single CSV that execute() writes. WebHost takes
 * a free loopback port, starts a command through bash and waits until the port accepts
 * connections. Test parallelization is off for the assembly, so tests that share the database,
 * current directory and export folder never run at once.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
   /// <summary>The Default store that the program reads: rows of INT_POSTVENTA and saved user settings.</summary>
   static class Db
   {
      static void Exec( string sql, IDictionary<string, object> values )
      {
         using ( NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.AppSettings["Connection.Default"]) )
         {
            connection.Open();
            using ( NpgsqlCommand command = new NpgsqlCommand(sql, connection) )
            {
               foreach ( KeyValuePair<string, object> value in values )
               {
                  command.Parameters.AddWithValue(value.Key, value.Value);
               }
               command.ExecuteNonQuery();
            }
         }
      }

      public static void Reset( )
      {
         // Clears both tables in one statement, so a test starts with no rows and no saved
         // settings.
         Exec("TRUNCATE INT_POSTVENTA, WWP_UserCustomizations", new Dictionary<string, object>());
      }

      /// <summary>A row whose key differs only in INT_Numero, with the columns that `columns` names.</summary>
      public static void Row( string numero, object columns = null )
      {
         // Every key column but INT_Numero gets a fixed value, so rows differ only by numero. A
         // key from `columns` overwrites its default: INT_Rut = "" replaces "1-9".
         Dictionary<string, object> values = new Dictionary<string, object> {
            ["tbCountry"] = "CL", ["CCSGrupoID"] = "SYS", ["CCSCodigo"] = 1, ["INT_Agente"] = 1,
            ["INT_TipoDocto"] = "FAC", ["INT_Numero"] = numero, ["INT_Rut"] = "1-9" };
         // Reads the public properties of an anonymous object. A null `columns` becomes a plain
         // object with no properties, so only the defaults are inserted. Property names are used
         // as column and parameter names exactly as written.
         foreach ( var property in (columns ?? new object()).GetType().GetProperties() )
         {
            values[property.Name] = property.GetValue(columns);
         }
         // The column list and the parameter list both come from Keys, so their order matches,
         // e.g. "(tbCountry, …, INT_Rut) VALUES (@tbCountry, …, @INT_Rut)".
         Exec("INSERT INTO INT_POSTVENTA (" + String.Join(", ", values.Keys) + ") VALUES (@" + String.Join(", @", values.Keys) + ")", values);
      }

      public static void Save( string user, string key, string value )
      {
         // Positional insert: the values fill the table's columns in the order user, key, value.
         Exec("INSERT INTO WWP_UserCustomizations VALUES (@user, @key, @value)", new Dictionary<string, object> { ["user"] = user, ["key"] = key, ["value"] = value });
      }
   }

   /// <summary>Grid states and column selections as the work-with list saves them.</summary>
   static class Xml
   {
      /// <summary>
      /// With the defaults this is an empty state, ordered by 0 and ascending. filters and
      /// dynamicFilters are fragments from Filter and Dynamic, placed into the XML as they are.
      /// </summary>
      public static string Grid( string filters = "", string dynamicFilters = "", int orderedBy = 0, bool descending = false )
      {
         return "<WWPGridState><OrderedBy>" + orderedBy + "</OrderedBy><OrderedDsc>" + (descending ? "true" : "false") + "</OrderedDsc><FilterValues>"
            + filters + "</FilterValues><DynamicFilters>" + dynamicFilters + "</DynamicFilters></WWPGridState>";
      }

      public static string Filter( string name, string value, string valueTo = "" )
      {
         return "<FilterValue><Name>" + name + "</Name><Value>" + value + "</Value><ValueTo>" + valueTo + "</ValueTo></FilterValue>";
      }

      /// <summary>
      /// op is written as its number.
      /// </summary>
      public static string Dynamic( string selected, int op, string value, string valueTo = "" )
      {
         return "<DynamicFilter><Selected>" + selected + "</Selected><Operator>" + op + "</Operator><Value>" + value + "</Value><ValueTo>" + valueTo + "</ValueTo></DynamicFilter>";
      }

      /// <summary>
      /// Column elements are joined in argument order; no arguments give an empty Columns element.
      /// </summary>
      public static string Columns( params string[] columns )
      {
         return "<WWPColumnsSelector><Columns>" + String.Concat(columns) + "</Columns></WWPColumnsSelector>";
      }

      public static string Column( string name, string displayName, bool visible, int order )
      {
         return "<Column><ColumnName>" + name + "</ColumnName><DisplayName>" + displayName + "</DisplayName><IsVisible>" + (visible ? "true" : "false") + "</IsVisible><Order>" + order + "</Order></Column>";
      }
   }

   /// <summary>Calls the export as another object of the application does, with its own context.</summary>
   static class Caller
   {
      /// <summary>
      /// Created once, when Caller is first used. The process id keeps separate test runs apart,
      /// and WebHost.Copy puts its copies here as well.
      /// </summary>
      public static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "exportcsv-tests-" + Process.GetCurrentProcess().Id)).FullName;

      /// <summary>A context of its own (its folder: the current directory) with the grid state in its session; INT_Numero first.</summary>
      public static GxContext Context( string grid )
      {
         // Deletes earlier exports so that Files().Single() in Export sees only the new file.
         foreach ( string file in Files() )
         {
            File.Delete(file);
         }
         // Export looks for the file in Folder after execute(), so Folder must be the current
         // directory before the context exists.
         Directory.SetCurrentDirectory(Folder);
         GxContext context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         // Same session key that Db.Save uses for the user settings, so both paths give the same
         // grid state.
         context.GetSession().Set("INT_POSTVENTAWWGridState", grid);
         // Only INT_Numero is visible, at order 0, which makes it the first field that Numbers
         // reads.
         context.GetSession().Set("INT_POSTVENTAWWColumnsSelector", Xml.Columns(Xml.Column("INT_Numero", "Numero", true, 0)));
         return context;
      }

      public static string[] Files( )
      {
         return Directory.GetFiles(Folder, "INT_POSTVENTAWWExportCSV-*.csv");
      }

      /// <summary>The INT_Numero of each row of the file, in order.</summary>
      public static string[] Numbers( string[] lines )
      {
         // Skips the header and takes the first ';' field, trimmed because fields come padded: "N2
         // ;…" gives "N2".
         return lines.Skip(1).Select(line => line.Split(';')[0].Trim()).ToArray();
      }

      /// <summary>Runs execute() and gives the INT_Numero of each row that the file holds.</summary>
      public static string[] Export( string grid )
      {
         GxContext context = Context(grid);
         new GeneXus.Programs.int_postventawwexportcsv(context).execute();
         // Single throws when the run wrote no file or several.
         context.CloseConnections();
         return Numbers(File.ReadAllLines(Files().Single()));
      }
   }

   /// <summary>A host serving the web application, on a free port of 127.0.0.1.</summary>
   public class WebHost : IDisposable
   {
      public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
      private readonly Process process;
      private string copy;
      public readonly int Port;

      /// <summary>Started with `command`, whose {0} is the port.</summary>
      public WebHost( string command )
      {
         // Port 0 lets the system pick a free port. The listener stops before the host starts so
         // the host can bind that port.
         TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
         probe.Start();
         Port = ((IPEndPoint)probe.LocalEndpoint).Port;
         probe.Stop();
         // exec makes the command replace bash, so Kill in Dispose reaches the host itself. The
         // command runs in Root.
         process = Process.Start(new ProcessStartInfo("bash", "-c \"exec " + String.Format(command, Port) + "\"") { WorkingDirectory = Root, UseShellExecute = false });
         Stopwatch waited = Stopwatch.StartNew();
         // Polls every 200 ms. The catch filter lets the SocketException escape after 120 s or
         // once the process has exited, so the constructor throws instead of waiting forever.
         while ( true )
         {
            try
            {
               new TcpClient("127.0.0.1", Port).Close();
               return;
            }
            catch ( SocketException ) when ( waited.Elapsed < TimeSpan.FromSeconds(120) && !process.HasExited )
            {
               Thread.Sleep(200);
            }
         }
      }

      /// <summary>A copy of web/ (the exports it holds aside) whose web.config has `from` replaced by `to`, served by the host program until disposed.</summary>
      public static WebHost Copy( string from, string to, Action<string> prepare )
      {
         string folder = Path.Combine(Caller.Folder, "web-" + Guid.NewGuid().ToString("N"));
         // Leaves out .csv files, so the copy starts with no exports.
         foreach ( string file in Directory.GetFiles(Path.Combine(Root, "web"), "*", SearchOption.AllDirectories).Where(file => !file.EndsWith(".csv")) )
         {
            // Root.Length + 5 strips Root together with "/web/", e.g. Root + "/web/bin/Host.exe"
            // becomes "bin/Host.exe".
            string copy = Path.Combine(folder, file.Substring(Root.Length + 5));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(file, copy);
         }
         string config = Path.Combine(folder, "web.config");
         // Plain text replacement of every occurrence anywhere in web.config.
         File.WriteAllText(config, File.ReadAllText(config).Replace(from, to));
         // Runs after the config edit and before the host starts, and receives the copy's folder.
         prepare(folder);
         return new WebHost("mono " + folder + "/bin/Host.exe {0} " + folder) { copy = folder };
      }

      public HttpResponseMessage Get( string cookie = null )
      {
         // With cookies off, only an explicit cookie is sent, so no session carries over between
         // calls by itself.
         using ( HttpClient client = new HttpClient(new HttpClientHandler { UseCookies = false }) )
         {
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, "http://127.0.0.1:" + Port + "/int_postventawwexportcsv.aspx");
            if ( cookie != null )
            {
               request.Headers.Add("Cookie", cookie);
            }
            HttpResponseMessage response = client.SendAsync(request).Result;
            // Buffers the body before the client is disposed, so callers can still read it
            // afterwards.
            response.Content.LoadIntoBufferAsync().Wait();
            return response;
         }
      }

      public void Dispose( )
      {
         if ( !process.HasExited )
         {
            process.Kill();
         }
         process.WaitForExit();
         // Only hosts made by Copy have a folder to delete, and it is removed only after the
         // process has ended.
         if ( copy != null )
         {
            Directory.Delete(copy, true);
         }
      }
   }
}
