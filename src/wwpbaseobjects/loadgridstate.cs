/*
 * The signed-in user's saved grid state under a key, "" when there is none.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class loadgridstate : GXProcedure
   {
      public loadgridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public string executeUdp( string aP0_GridStateKey )
      {
         new loadcolumnsselectorstate(context).execute( aP0_GridStateKey, out AV9GridStateXML) ;
         cleanup();
         return AV9GridStateXML ;
      }

      private string AV9GridStateXML ;
   }

}
