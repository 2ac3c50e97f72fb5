/*
 * Appends a column to a columns selector, its order the count of columns before it plus one.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class wwp_columnsselector_add : GXProcedure
   {
      public wwp_columnsselector_add( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
                           string aP1_ColumnName ,
                           string aP2_ColumnFilter ,
                           string aP3_DisplayName ,
                           bool aP4_IsVisible ,
                           string aP5_Category )
      {
         // The new column is built with this procedure's context and takes the name, display name
         // and visibility as given.
         AV9Column = new SdtWWPColumnsSelector_Column(context);
         AV9Column.gxTpr_Columnname = aP1_ColumnName;
         AV9Column.gxTpr_Displayname = aP3_DisplayName;
         AV9Column.gxTpr_Isvisible = aP4_IsVisible;
         // Order is one past the current count, so with 4 columns already present the new one gets
         // 5; the cast narrows the int count to a short.
         AV9Column.gxTpr_Order = (short)(aP0_ColumnsSelector.gxTpr_Columns.Count+1);
         aP0_ColumnsSelector.gxTpr_Columns.Add(AV9Column, 0);
         cleanup();
      }

      private SdtWWPColumnsSelector_Column AV9Column ;
   }

}
