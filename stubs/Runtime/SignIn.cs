/*
 * Stand-in for the sign-in service, which is not rebuilt here (see README): the signed-in user's
 * id and the names of the permissions that the user holds come from appSettings
 * ("SignedInUserId", and "SignedInUserPermissions" separated by commas).
 */
using System;
using System.Configuration;
using System.Linq;

namespace GeneXus.Security
{
   public static class SignInService
   {
      public static string UserId( )
      {
         return ConfigurationManager.AppSettings["SignedInUserId"] ?? "";
      }

      public static bool IsAuthorized( string permission )
      {
         return (ConfigurationManager.AppSettings["SignedInUserPermissions"] ?? "").Split(',').Select(name => name.Trim()).Contains(permission);
      }
   }
}
