/*
 * Checks three base procedures that the export depends on: merging saved column settings into a
 * columns selector, quoting text a spreadsheet would run as a formula, and loading a user's saved
 * grid state. xUnit builds the class anew for each test, so each test gets its own context; only
 * the test that reads the database closes that context's connections at its end.
 */
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs.wwpbaseobjects;
using Xunit;

namespace Tests
{
   /// <summary>The application's base objects that the export rests on.</summary>
   public class BaseObjectsTests
   {
      private readonly GxContext context = new GxContext();

      [Fact]
      public void SavedColumnsGiveTheirVisibilityAndOrderAndOthersKeepTheirs( )
      {
         SdtWWPColumnsSelector selector = new SdtWWPColumnsSelector(context);
         new wwp_columnsselector_add(context).execute(ref selector, "A", "", "a", true, "");
         new wwp_columnsselector_add(context).execute(ref selector, "B", "", "b", true, "");
         SdtWWPColumnsSelector saved = new SdtWWPColumnsSelector(context);
         saved.FromXml(Xml.Columns(Xml.Column("B", "b", false, 7), Xml.Column("C", "c", true, 1)), null, "", "");
         // The selector holds A and B, both visible; the saved settings hold B hidden at order 7
         // and C visible at order 1. After the update B takes its saved values, A keeps its own,
         // and C, which the selector lacks, is not added.
         new wwp_columnselector_updatecolumns(context).execute(ref saved, ref selector);
         Assert.Equal(new[] { "A True 1", "B False 7" }, selector.gxTpr_Columns.Select(c => c.gxTpr_Columnname + " " + c.gxTpr_Isvisible + " " + c.gxTpr_Order));
      }

      [Fact]
      public void SecureTextQuotesWhatASpreadsheetWouldRun( )
      {
         // Each of these six leading characters gets a single quote put before it, so "=1+1" comes
         // back as "'=1+1".
         foreach ( string start in new[] { "=", "+", "-", "@", "\t", "\r" } )
         {
            string secure;
            new wwp_export_securetext(context).execute(start + "1+1", out secure);
            Assert.Equal("'" + start + "1+1", secure);
         }
         string plain;
         // An "=" that does not open the text leaves it unchanged.
         new wwp_export_securetext(context).execute("Ana =1", out plain);
         Assert.Equal("Ana =1", plain);
      }

      [Fact]
      public void SavedValueIsTheSignedInUsersUnderThatKeyOnly( )
      {
         Db.Reset();
         Db.Save("other", "INT_POSTVENTAWWGridState", "theirs");
         Db.Save("demo", "AnotherKey", "another");
         // Another user's row under the key and this user's row under another key are both
         // ignored, so the result is "" until the signed-in user's own row exists; the assertions
         // hold only when the SignedInUserId setting is "demo".
         Assert.Equal("", new loadgridstate(context).executeUdp("INT_POSTVENTAWWGridState"));
         Db.Save("demo", "INT_POSTVENTAWWGridState", "mine");
         Assert.Equal("mine", new loadgridstate(context).executeUdp("INT_POSTVENTAWWGridState"));
         // GxDataStore keeps the connection it opened on first use until Close.
         context.CloseConnections();
      }
   }
}
