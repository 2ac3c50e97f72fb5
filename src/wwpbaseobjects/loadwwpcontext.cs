/*
 * The work-with context kept in the session under "WWPContext", a new one when there is none.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class loadwwpcontext : GXProcedure
   {
      public loadwwpcontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtWWPContext aP0_WWPContext )
      {
         aP0_WWPContext = new SdtWWPContext(context);
         aP0_WWPContext.FromXml(context.GetSession().Get("WWPContext"), null, "", "");
         cleanup();
      }

   }

}
