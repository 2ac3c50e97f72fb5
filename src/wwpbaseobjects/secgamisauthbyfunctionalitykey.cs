/*
 * Asks the sign-in service whether the signed-in user holds the permission named by the key.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Security;
namespace GeneXus.Programs.wwpbaseobjects {
   public class secgamisauthbyfunctionalitykey : GXProcedure
   {
      public secgamisauthbyfunctionalitykey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_FunctionalityKey ,
                           out bool aP1_IsAuthorized )
      {
         aP1_IsAuthorized = SignInService.IsAuthorized(aP0_FunctionalityKey);
         cleanup();
      }

   }

}
