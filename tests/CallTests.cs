/*
 * Runs the CSV export the way other objects call it: synchronously with execute, and in the
 * background with executeSubmit. Three rows named Berta, Andres and Ana are saved in reverse key
 * order, and the grid state's "An" name filter drops Berta. Both tests therefore expect N1 then
 * N2, an order that comes from sorting rather than from insertion.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>The export called by other objects of the application, in-process and in the background.</summary>
   public class CallTests
   {
      private static readonly string Grid = Xml.Grid(Xml.Filter("TFINT_NOMBRES", "An"), "", 1);

      public CallTests( )
      {
         Db.Reset();
         Db.Row("N3", new { INT_Nombres = "Berta" });
         Db.Row("N2", new { INT_Nombres = "Andres" });
         Db.Row("N1", new { INT_Nombres = "Ana" });
      }

      [Fact]
      public void ExecuteWritesTheRowsThatTheCallersGridStateSelects( )
      {
         GxContext context = Caller.Context(Grid);
         new int_postventawwexportcsv(context).execute();
         // Releases the connection that the cursor's data store opened, before the file is read.
         context.CloseConnections();
         string[] lines = File.ReadAllLines(Caller.Files().Single());
         Assert.StartsWith("Numero;Giro;Fijo;Teléfono Celular;", lines[0]);
         Assert.Equal(new[] { "N1", "N2" }, Caller.Numbers(lines));
      }

      [Fact]
      public void ExecuteSubmitWritesTheSameRowsInTheBackground( )
      {
         GxContext context = Caller.Context(Grid);
         new int_postventawwexportcsv(context).executeSubmit();
         string[] numbers = new string[0];
         Stopwatch waited = Stopwatch.StartNew();
         // Submit runs the work on a thread-pool thread and swallows its exceptions. The test
         // polls every 100 ms for up to 30 seconds, and a background failure shows only as this
         // timeout.
         while ( !numbers.SequenceEqual(new[] { "N1", "N2" }) && waited.Elapsed < TimeSpan.FromSeconds(30) )
         {
            Thread.Sleep(100);
            string[] files = Caller.Files();
            // A file that is still being written may show too few numbers; it is read again on the
            // next round.
            numbers = files.Length == 1 ? Caller.Numbers(File.ReadAllLines(files[0])) : numbers;
         }
         Assert.Equal(new[] { "N1", "N2" }, numbers);
      }
   }
}
