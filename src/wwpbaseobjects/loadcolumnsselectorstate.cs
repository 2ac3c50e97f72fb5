/*
 * The signed-in user's saved value under a key (table WWP_UserCustomizations of the Default
 * store), "" when there is none.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Security;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// loadgridstate reuses this procedure, passing its grid state key, so grid XML is read from the
   /// same table.
   /// </summary>
   public class loadcolumnsselectorstate : GXProcedure
   {
      public loadcolumnsselectorstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UserCustomizationsKey ,
                           out string aP1_UserCustomizationsValue )
      {
         // initialize must come first: it creates the result buffer and the data store provider
         // that the cursor call below uses.
         initialize();
         // Set before the query so that a key with no row for this user yields "".
         aP1_UserCustomizationsValue = "";
         /* Using cursor P00102 */
         pr_default.execute(0, new Object[] {SignInService.UserId(), aP0_UserCustomizationsKey});
         // Only one row is fetched; if more than one matched, the first one read wins.
         if ( pr_default.getStatus(0) != DataStoreProvider.EndOfData )
         {
            aP1_UserCustomizationsValue = P00102_A3UserCustomizationsValue[0];
         }
         pr_default.close(0);
         cleanup();
      }

      public void initialize( )
      {
         P00102_A3UserCustomizationsValue = new string[] {""} ;
         // The buffer array is result slot 0; getResults stores the query's first column in its
         // element 0, which execute then reads.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate__default(),
            new Object[][] {
                new Object[] {
               P00102_A3UserCustomizationsValue
               }
            }
         );
      }

      private string[] P00102_A3UserCustomizationsValue ;
      private IDataStoreProvider pr_default ;
   }

   public class loadcolumnsselectorstate__default : DataStoreHelperBase
   {
      public override GxStatement getStatement( int cursor ,
                                                Object[] dynConstraints )
      {
         return new GxStatement { Sql = "SELECT UserCustomizationsValue FROM WWP_UserCustomizations WHERE UserCustomizationsId = @p0 AND UserCustomizationsKey = @p1" } ;
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         ((string[]) buf[0])[0] = rslt.getString(1);
      }

   }

}
