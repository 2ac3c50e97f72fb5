/*
 * The columns of a work-with list with the name shown for each, whether it is visible and its
 * order, read from its XML by FromXml.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Under XmlSerializer the root element is WWPColumnsSelector, and each column sits in a Column
   /// element inside Columns.
   /// </summary>
   [XmlRoot(ElementName = "WWPColumnsSelector")]
   public class SdtWWPColumnsSelector : GxUserType
   {
      public SdtWWPColumnsSelector( )
      {
      }

      public SdtWWPColumnsSelector( IGxContext context )
      {
         this.context = context;
      }

      [XmlArray(ElementName = "Columns")]
      [XmlArrayItem(ElementName = "Column")]
      public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns { get; set; } = new GXBaseCollection<SdtWWPColumnsSelector_Column>();
   }

   public class SdtWWPColumnsSelector_Column : GxUserType
   {
      public SdtWWPColumnsSelector_Column( )
      {
      }

      public SdtWWPColumnsSelector_Column( IGxContext context )
      {
         this.context = context;
      }

      [XmlElement(ElementName = "IsVisible")]
      public bool gxTpr_Isvisible { get; set; }

      /// <summary>
      /// ColumnName is the only field wwp_columnselector_updatecolumns compares when pairing a
      /// saved column with a current one.
      /// </summary>
      [XmlElement(ElementName = "ColumnName")]
      public string gxTpr_Columnname { get; set; } = "";

      [XmlElement(ElementName = "DisplayName")]
      public string gxTpr_Displayname { get; set; } = "";

      /// <summary>
      /// Kept as a short; wwp_columnsselector_add sets it to the column count plus one, so a column
      /// added to a selector of three gets 4.
      /// </summary>
      [XmlElement(ElementName = "Order")]
      public short gxTpr_Order { get; set; }
   }

}
