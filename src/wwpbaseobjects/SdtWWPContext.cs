/*
 * The signed-in user's work-with context, kept in the session under "WWPContext". Nothing of it
 * is read by the export.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   [XmlRoot(ElementName = "WWPContext")]
   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( )
      {
      }

      public SdtWWPContext( IGxContext context )
      {
         this.context = context;
      }

   }

}
