/*
 * The grid state that a work-with list saves: sort column and direction, the column filters' values
 * and up to three dynamic filters, read from its XML by FromXml.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Under XmlSerializer the root element is WWPGridState, and the collections below are read from
   /// FilterValues/FilterValue and DynamicFilters/DynamicFilter.
   /// </summary>
   [XmlRoot(ElementName = "WWPGridState")]
   public class SdtWWPGridState : GxUserType
   {
      public SdtWWPGridState( )
      {
      }

      public SdtWWPGridState( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// OrderedBy is kept as a number; this type does not say which column each value names.
      /// </summary>
      [XmlElement(ElementName = "OrderedBy")]
      public short gxTpr_Orderedby { get; set; }

      [XmlElement(ElementName = "OrderedDsc")]
      public bool gxTpr_Ordereddsc { get; set; }

      /// <summary>
      /// Both collections start empty rather than null on a new object, so callers may loop over
      /// them without a check.
      /// </summary>
      [XmlArray(ElementName = "FilterValues")]
      [XmlArrayItem(ElementName = "FilterValue")]
      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues { get; set; } = new GXBaseCollection<SdtWWPGridState_FilterValue>();

      /// <summary>
      /// The collection itself puts no cap on how many dynamic filters it holds.
      /// </summary>
      [XmlArray(ElementName = "DynamicFilters")]
      [XmlArrayItem(ElementName = "DynamicFilter")]
      public GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTpr_Dynamicfilters { get; set; } = new GXBaseCollection<SdtWWPGridState_DynamicFilter>();
   }

   public class SdtWWPGridState_FilterValue : GxUserType
   {
      public SdtWWPGridState_FilterValue( )
      {
      }

      public SdtWWPGridState_FilterValue( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Name identifies the filter; Value and ValueTo are text whatever the filtered data's type,
      /// and all three default to "" rather than null.
      /// </summary>
      [XmlElement(ElementName = "Name")]
      public string gxTpr_Name { get; set; } = "";

      [XmlElement(ElementName = "Value")]
      public string gxTpr_Value { get; set; } = "";

      [XmlElement(ElementName = "ValueTo")]
      public string gxTpr_Valueto { get; set; } = "";
   }

   public class SdtWWPGridState_DynamicFilter : GxUserType
   {
      public SdtWWPGridState_DynamicFilter( )
      {
      }

      public SdtWWPGridState_DynamicFilter( IGxContext context )
      {
         this.context = context;
      }

      [XmlElement(ElementName = "Selected")]
      public string gxTpr_Selected { get; set; } = "";

      /// <summary>
      /// Operator is a bare number; this type gives its values no meaning.
      /// </summary>
      [XmlElement(ElementName = "Operator")]
      public short gxTpr_Operator { get; set; }

      /// <summary>
      /// This is the same text-only Value and ValueTo pair as in FilterValue, and it also defaults
      /// to "".
      /// </summary>
      [XmlElement(ElementName = "Value")]
      public string gxTpr_Value { get; set; } = "";

      [XmlElement(ElementName = "ValueTo")]
      public string gxTpr_Valueto { get; set; } = "";
   }

}
