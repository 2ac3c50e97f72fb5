/*
 * Applies a saved columns selector to the current one: each current column that the saved one also
 * holds takes the saved visibility and order; the others keep theirs.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   public class wwp_columnselector_updatecolumns : GXProcedure
   {
      public wwp_columnselector_updatecolumns( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_SavedColumnsSelector ,
                           ref SdtWWPColumnsSelector aP1_ColumnsSelector )
      {
         foreach ( SdtWWPColumnsSelector_Column AV10Column in aP1_ColumnsSelector.gxTpr_Columns )
         {
            foreach ( SdtWWPColumnsSelector_Column AV11SavedColumn in aP0_SavedColumnsSelector.gxTpr_Columns )
            {
               if ( StringUtil.StrCmp(AV11SavedColumn.gxTpr_Columnname, AV10Column.gxTpr_Columnname) == 0 )
               {
                  AV10Column.gxTpr_Isvisible = AV11SavedColumn.gxTpr_Isvisible;
                  AV10Column.gxTpr_Order = AV11SavedColumn.gxTpr_Order;
               }
            }
         }
         cleanup();
      }

   }

}
