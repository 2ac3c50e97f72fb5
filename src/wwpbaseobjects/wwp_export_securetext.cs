/*
 * Makes a text safe to export to a spreadsheet: a text that begins with =, +, -, @, a tab or a
 * carriage return gets a leading apostrophe, so that it is not run as a formula.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class wwp_export_securetext : GXProcedure
   {
      public wwp_export_securetext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Text ,
                           out string aP1_SecureText )
      {
         aP1_SecureText = aP0_Text;
         if ( aP0_Text.Length > 0 && "=+-@\t\r".IndexOf(aP0_Text[0]) >= 0 )
         {
            aP1_SecureText = "'" + aP0_Text;
         }
         cleanup();
      }

   }

}
