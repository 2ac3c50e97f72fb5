/*
 * initialize(), which prepares every object and buffer that the export's routines use, and the
 * cursor class of P004X2, the export's rows: the columns that S161 reads from INT_POSTVENTA, with
 * a WHERE built from the dynParam constraints of S161 and an ORDER BY from its sort column.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class int_postventawwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives each variable the object or starting value that the export's routines work with,
      /// then registers the buffers of the single cursor with the data store provider. Strings
      /// start as "" rather than null, and collections and SDT objects start empty. Each cursor
      /// buffer is a one-element array whose slot receives the current row. The buffers must exist
      /// before the provider is built at the end, because it is handed these array instances.
      /// </summary>
      public void initialize( )
      {
         // The file object is created against the context's physical path; no file name is given
         // to it here.
         AV11TextFile = new GxFile(context.GetPhysicalPath());
         // The response and the session both come from the same context, so they belong to the
         // request this procedure serves.
         AV28HttpResponse = new GeneXus.Http.Server.GxHttpResponse(context);
         AV20Session = context.GetSession();
         AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         // Both selector objects and the selector column start empty; nothing in this method fills
         // them.
         AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV17ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         // These text variables start as empty, non-null strings, so any string operation that
         // runs before an assignment sees "" and not null.
         AV15TextFileLine = "";
         AV19ColumnsSelectorXML = "";
         AV21UserCustomValue = "";
         // Both collections start empty. The list that conditional_P004X2 turns into an IN clause
         // has this element type, GxSimpleCollection<short>, and arrives at index 1 of its
         // constraints.
         AV324Int_postventawwds_103_tfint_postcaradvisor_sels = new GeneXus.Utils.GxSimpleCollection<short>();
         AV203TFINT_POSTCarAdvisor_Sels = new GeneXus.Utils.GxSimpleCollection<short>();
         AV202TFINT_POSTCarAdvisor_SelsJson = "";
         // The grid-state object, one filter value and one dynamic filter are created empty, each
         // tied to the current context.
         AV45GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
         AV46GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         AV43GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
         AV12Filename = "";
         AV32DynamicFiltersSelector1 = "";
         AV115INT_CCSNombre1 = "";
         AV168INT_CCSEmpresa1 = "";
         AV34INT_Nombres1 = "";
         AV170INT_Apellidos1 = "";
         AV171INT_NombreEmpresa1 = "";
         AV173INT_Correo1 = "";
         AV215INT_VIN1 = "";
         AV36DynamicFiltersSelector2 = "";
         AV116INT_CCSNombre2 = "";
         AV180INT_CCSEmpresa2 = "";
         AV38INT_Nombres2 = "";
         AV182INT_Apellidos2 = "";
         AV183INT_NombreEmpresa2 = "";
         AV185INT_Correo2 = "";
         AV216INT_VIN2 = "";
         AV40DynamicFiltersSelector3 = "";
         AV117INT_CCSNombre3 = "";
         AV192INT_CCSEmpresa3 = "";
         AV42INT_Nombres3 = "";
         AV194INT_Apellidos3 = "";
         AV195INT_NombreEmpresa3 = "";
         AV197INT_Correo3 = "";
         AV217INT_VIN3 = "";
         AV157CCSGrupoID1 = "";
         AV166INT_TipoDocto1 = "";
         AV154INT_Numero1 = "";
         AV167INT_Rut1 = "";
         AV158CCSGrupoID2 = "";
         AV178INT_TipoDocto2 = "";
         AV155INT_Numero2 = "";
         AV179INT_Rut2 = "";
         AV159CCSGrupoID3 = "";
         AV190INT_TipoDocto3 = "";
         AV156INT_Numero3 = "";
         AV191INT_Rut3 = "";
         AV177INT_UploadHora1 = "";
         AV212INT_SFID1 = "";
         AV189INT_UploadHora2 = "";
         AV213INT_SFID2 = "";
         AV201INT_UploadHora3 = "";
         AV214INT_SFID3 = "";
         AV222Int_postventawwds_1_dynamicfiltersselector1 = "";
         AV224Int_postventawwds_3_ccsgrupoid1 = "";
         AV227Int_postventawwds_6_int_tipodocto1 = "";
         AV228Int_postventawwds_7_int_numero1 = "";
         AV229Int_postventawwds_8_int_rut1 = "";
         AV230Int_postventawwds_9_int_ccsnombre1 = "";
         AV231Int_postventawwds_10_int_ccsempresa1 = "";
         AV232Int_postventawwds_11_int_nombres1 = "";
         AV233Int_postventawwds_12_int_apellidos1 = "";
         AV234Int_postventawwds_13_int_nombreempresa1 = "";
         AV235Int_postventawwds_14_int_correo1 = "";
         AV245Int_postventawwds_24_int_vin1 = "";
         AV243Int_postventawwds_22_int_uploadhora1 = "";
         AV244Int_postventawwds_23_int_sfid1 = "";
         AV247Int_postventawwds_26_dynamicfiltersselector2 = "";
         AV249Int_postventawwds_28_ccsgrupoid2 = "";
         AV252Int_postventawwds_31_int_tipodocto2 = "";
         AV253Int_postventawwds_32_int_numero2 = "";
         AV254Int_postventawwds_33_int_rut2 = "";
         AV255Int_postventawwds_34_int_ccsnombre2 = "";
         AV256Int_postventawwds_35_int_ccsempresa2 = "";
         AV257Int_postventawwds_36_int_nombres2 = "";
         AV258Int_postventawwds_37_int_apellidos2 = "";
         AV259Int_postventawwds_38_int_nombreempresa2 = "";
         AV260Int_postventawwds_39_int_correo2 = "";
         AV270Int_postventawwds_49_int_vin2 = "";
         AV268Int_postventawwds_47_int_uploadhora2 = "";
         AV269Int_postventawwds_48_int_sfid2 = "";
         AV272Int_postventawwds_51_dynamicfiltersselector3 = "";
         AV274Int_postventawwds_53_ccsgrupoid3 = "";
         AV277Int_postventawwds_56_int_tipodocto3 = "";
         AV278Int_postventawwds_57_int_numero3 = "";
         AV279Int_postventawwds_58_int_rut3 = "";
         AV280Int_postventawwds_59_int_ccsnombre3 = "";
         AV281Int_postventawwds_60_int_ccsempresa3 = "";
         AV282Int_postventawwds_61_int_nombres3 = "";
         AV283Int_postventawwds_62_int_apellidos3 = "";
         AV284Int_postventawwds_63_int_nombreempresa3 = "";
         AV285Int_postventawwds_64_int_correo3 = "";
         AV295Int_postventawwds_74_int_vin3 = "";
         AV293Int_postventawwds_72_int_uploadhora3 = "";
         AV294Int_postventawwds_73_int_sfid3 = "";
         AV299Int_postventawwds_78_tfccsgrupoid_sel = "";
         AV50TFCCSGrupoID_Sel = "";
         AV298Int_postventawwds_77_tfccsgrupoid = "";
         AV49TFCCSGrupoID = "";
         AV331Int_postventawwds_110_tfint_uploadhora = "";
         AV144TFINT_UploadHora = "";
         AV332Int_postventawwds_111_tfint_uploadhora_sel = "";
         AV145TFINT_UploadHora_Sel = "";
         AV333Int_postventawwds_112_tfint_sfid = "";
         AV210TFINT_SFID = "";
         AV334Int_postventawwds_113_tfint_sfid_sel = "";
         AV211TFINT_SFID_Sel = "";
         AV296Int_postventawwds_75_tftbcountry = "";
         AV47TFtbCountry = "";
         AV297Int_postventawwds_76_tftbcountry_sel = "";
         AV48TFtbCountry_Sel = "";
         AV304Int_postventawwds_83_tfint_tipodocto = "";
         AV53TFINT_TipoDocto = "";
         AV305Int_postventawwds_84_tfint_tipodocto_sel = "";
         AV54TFINT_TipoDocto_Sel = "";
         AV306Int_postventawwds_85_tfint_numero = "";
         AV55TFINT_Numero = "";
         AV307Int_postventawwds_86_tfint_numero_sel = "";
         AV56TFINT_Numero_Sel = "";
         AV308Int_postventawwds_87_tfint_rut = "";
         AV57TFINT_Rut = "";
         AV309Int_postventawwds_88_tfint_rut_sel = "";
         AV58TFINT_Rut_Sel = "";
         AV310Int_postventawwds_89_tfint_ccsnombre = "";
         AV118TFINT_CCSNombre = "";
         AV311Int_postventawwds_90_tfint_ccsnombre_sel = "";
         AV119TFINT_CCSNombre_Sel = "";
         AV312Int_postventawwds_91_tfint_ccsempresa = "";
         AV120TFINT_CCSEmpresa = "";
         AV313Int_postventawwds_92_tfint_ccsempresa_sel = "";
         AV121TFINT_CCSEmpresa_Sel = "";
         AV314Int_postventawwds_93_tfint_nombres = "";
         AV59TFINT_Nombres = "";
         AV315Int_postventawwds_94_tfint_nombres_sel = "";
         AV60TFINT_Nombres_Sel = "";
         AV318Int_postventawwds_97_tfint_apellidos = "";
         AV63TFINT_Apellidos = "";
         AV319Int_postventawwds_98_tfint_apellidos_sel = "";
         AV64TFINT_Apellidos_Sel = "";
         AV320Int_postventawwds_99_tfint_nombreempresa = "";
         AV65TFINT_NombreEmpresa = "";
         AV321Int_postventawwds_100_tfint_nombreempresa_sel = "";
         AV66TFINT_NombreEmpresa_Sel = "";
         AV322Int_postventawwds_101_tfint_correo = "";
         AV69TFINT_Correo = "";
         AV323Int_postventawwds_102_tfint_correo_sel = "";
         AV70TFINT_Correo_Sel = "";
         AV316Int_postventawwds_95_tfint_clientenora = "";
         AV61TFINT_ClienteNORA = "";
         AV317Int_postventawwds_96_tfint_clientenora_sel = "";
         AV62TFINT_ClienteNORA_Sel = "";
         AV31NewLine = "";
         AV13ErrorMessage = "";
         lV230Int_postventawwds_9_int_ccsnombre1 = "";
         lV231Int_postventawwds_10_int_ccsempresa1 = "";
         lV232Int_postventawwds_11_int_nombres1 = "";
         lV233Int_postventawwds_12_int_apellidos1 = "";
         lV234Int_postventawwds_13_int_nombreempresa1 = "";
         lV235Int_postventawwds_14_int_correo1 = "";
         lV245Int_postventawwds_24_int_vin1 = "";
         lV255Int_postventawwds_34_int_ccsnombre2 = "";
         lV256Int_postventawwds_35_int_ccsempresa2 = "";
         lV257Int_postventawwds_36_int_nombres2 = "";
         lV258Int_postventawwds_37_int_apellidos2 = "";
         lV259Int_postventawwds_38_int_nombreempresa2 = "";
         lV260Int_postventawwds_39_int_correo2 = "";
         lV270Int_postventawwds_49_int_vin2 = "";
         lV280Int_postventawwds_59_int_ccsnombre3 = "";
         lV281Int_postventawwds_60_int_ccsempresa3 = "";
         lV282Int_postventawwds_61_int_nombres3 = "";
         lV283Int_postventawwds_62_int_apellidos3 = "";
         lV284Int_postventawwds_63_int_nombreempresa3 = "";
         lV285Int_postventawwds_64_int_correo3 = "";
         lV295Int_postventawwds_74_int_vin3 = "";
         lV224Int_postventawwds_3_ccsgrupoid1 = "";
         lV227Int_postventawwds_6_int_tipodocto1 = "";
         lV228Int_postventawwds_7_int_numero1 = "";
         lV229Int_postventawwds_8_int_rut1 = "";
         lV243Int_postventawwds_22_int_uploadhora1 = "";
         lV244Int_postventawwds_23_int_sfid1 = "";
         lV249Int_postventawwds_28_ccsgrupoid2 = "";
         lV252Int_postventawwds_31_int_tipodocto2 = "";
         lV253Int_postventawwds_32_int_numero2 = "";
         lV254Int_postventawwds_33_int_rut2 = "";
         lV268Int_postventawwds_47_int_uploadhora2 = "";
         lV269Int_postventawwds_48_int_sfid2 = "";
         lV274Int_postventawwds_53_ccsgrupoid3 = "";
         lV277Int_postventawwds_56_int_tipodocto3 = "";
         lV278Int_postventawwds_57_int_numero3 = "";
         lV279Int_postventawwds_58_int_rut3 = "";
         lV293Int_postventawwds_72_int_uploadhora3 = "";
         lV294Int_postventawwds_73_int_sfid3 = "";
         lV310Int_postventawwds_89_tfint_ccsnombre = "";
         lV312Int_postventawwds_91_tfint_ccsempresa = "";
         lV314Int_postventawwds_93_tfint_nombres = "";
         lV318Int_postventawwds_97_tfint_apellidos = "";
         lV320Int_postventawwds_99_tfint_nombreempresa = "";
         lV322Int_postventawwds_101_tfint_correo = "";
         lV296Int_postventawwds_75_tftbcountry = "";
         lV298Int_postventawwds_77_tfccsgrupoid = "";
         lV304Int_postventawwds_83_tfint_tipodocto = "";
         lV306Int_postventawwds_85_tfint_numero = "";
         lV308Int_postventawwds_87_tfint_rut = "";
         lV316Int_postventawwds_95_tfint_clientenora = "";
         lV331Int_postventawwds_110_tfint_uploadhora = "";
         lV333Int_postventawwds_112_tfint_sfid = "";
         // These fields carry the names of text columns that SelectList reads from INT_POSTVENTA;
         // each starts as "".
         A960INT_CCSNombre = "";
         A962INT_CCSEmpresa = "";
         A417INT_Nombres = "";
         A418INT_Apellidos = "";
         A419INT_NombreEmpresa = "";
         A420INT_Correo = "";
         A426INT_VIN = "";
         A545INT_Rut = "";
         A416INT_Numero = "";
         A544INT_TipoDocto = "";
         A2CCSGrupoID = "";
         A577INT_Giro = "";
         A421INT_TelefonoFijo = "";
         A422INT_TelefonoCelular = "";
         A423INT_DireccionCompleta = "";
         A817INT_Tratamiento = "";
         A424INT_Comuna = "";
         A425INT_Ciudad = "";
         A427INT_Patente = "";
         A429INT_CodigoMarca = "";
         A431INT_CodigoModelo = "";
         A432INT_Version = "";
         A444INT_OT_Tipo = "";
         A581INT_OT_TipoHomologado = "";
         A435INT_OT_NombreAsesor = "";
         A436INT_OT_NombreTecnico = "";
         A1197INT_SeccionBase = "";
         A1198INT_TipoFacturacion = "";
         A1201INT_TGT_Marca = "";
         A1205INT_TGT_Color = "";
         A1202INT_TGT_Modelo = "";
         A1206INT_TGT_Motor = "";
         A1204INT_TGT_Version = "";
         A546INT_ClienteNORA = "";
         A1tbCountry = "";
         A1269INT_SFID = "";
         A994INT_UploadHora = "";
         scmdbuf = "";
         GXKey = "";
         gxfirstwebparm = "";
         GXt_char2 = "";
         // Each cursor column gets a one-element array that getResults writes into. Each nullable
         // column also gets an n-prefixed bool array for its null flag. tbCountry, INT_Rut,
         // INT_Numero, INT_TipoDocto, INT_Agente, CCSCodigo and CCSGrupoID have no flag array,
         // matching the columns that getResults reads without wasNull.
         P004X2_A546INT_ClienteNORA = new string[] {""} ;
         P004X2_n546INT_ClienteNORA = new bool[] {false} ;
         P004X2_A1tbCountry = new string[] {""} ;
         P004X2_A426INT_VIN = new string[] {""} ;
         P004X2_n426INT_VIN = new bool[] {false} ;
         P004X2_A1269INT_SFID = new string[] {""} ;
         P004X2_n1269INT_SFID = new bool[] {false} ;
         P004X2_A994INT_UploadHora = new string[] {""} ;
         P004X2_n994INT_UploadHora = new bool[] {false} ;
         // Date buffers start at DateTime.MinValue, the same value that IsEmpty counts as the
         // empty date. Numeric buffers start at 0.
         P004X2_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         P004X2_n993INT_UploadFecha = new bool[] {false} ;
         P004X2_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         P004X2_n437INT_OT_FechaCierre = new bool[] {false} ;
         P004X2_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         P004X2_n433INT_FechaCreacion = new bool[] {false} ;
         // Short, int, long and decimal buffers each hold the CLR type that getResults casts them
         // to. A buffer of another type would make that cast throw.
         P004X2_A967INT_POSTCarAdvisor = new short[] {0} ;
         P004X2_n967INT_POSTCarAdvisor = new bool[] {false} ;
         P004X2_A420INT_Correo = new string[] {""} ;
         P004X2_n420INT_Correo = new bool[] {false} ;
         P004X2_A419INT_NombreEmpresa = new string[] {""} ;
         P004X2_n419INT_NombreEmpresa = new bool[] {false} ;
         P004X2_A418INT_Apellidos = new string[] {""} ;
         P004X2_n418INT_Apellidos = new bool[] {false} ;
         P004X2_A417INT_Nombres = new string[] {""} ;
         P004X2_n417INT_Nombres = new bool[] {false} ;
         P004X2_A962INT_CCSEmpresa = new string[] {""} ;
         P004X2_n962INT_CCSEmpresa = new bool[] {false} ;
         P004X2_A960INT_CCSNombre = new string[] {""} ;
         P004X2_n960INT_CCSNombre = new bool[] {false} ;
         P004X2_A545INT_Rut = new string[] {""} ;
         P004X2_A416INT_Numero = new string[] {""} ;
         P004X2_A544INT_TipoDocto = new string[] {""} ;
         P004X2_A968INT_Agente = new int[] {0} ;
         P004X2_A3CCSCodigo = new int[] {0} ;
         P004X2_A2CCSGrupoID = new string[] {""} ;
         P004X2_A577INT_Giro = new string[] {""} ;
         P004X2_n577INT_Giro = new bool[] {false} ;
         P004X2_A421INT_TelefonoFijo = new string[] {""} ;
         P004X2_n421INT_TelefonoFijo = new bool[] {false} ;
         P004X2_A422INT_TelefonoCelular = new string[] {""} ;
         P004X2_n422INT_TelefonoCelular = new bool[] {false} ;
         P004X2_A423INT_DireccionCompleta = new string[] {""} ;
         P004X2_n423INT_DireccionCompleta = new bool[] {false} ;
         P004X2_A817INT_Tratamiento = new string[] {""} ;
         P004X2_n817INT_Tratamiento = new bool[] {false} ;
         P004X2_A424INT_Comuna = new string[] {""} ;
         P004X2_n424INT_Comuna = new bool[] {false} ;
         P004X2_A425INT_Ciudad = new string[] {""} ;
         P004X2_n425INT_Ciudad = new bool[] {false} ;
         P004X2_A427INT_Patente = new string[] {""} ;
         P004X2_n427INT_Patente = new bool[] {false} ;
         P004X2_A428INT_Kilometraje = new int[] {0} ;
         P004X2_n428INT_Kilometraje = new bool[] {false} ;
         P004X2_A429INT_CodigoMarca = new string[] {""} ;
         P004X2_n429INT_CodigoMarca = new bool[] {false} ;
         P004X2_A430INT_AnoAaK = new short[] {0} ;
         P004X2_n430INT_AnoAaK = new bool[] {false} ;
         P004X2_A431INT_CodigoModelo = new string[] {""} ;
         P004X2_n431INT_CodigoModelo = new bool[] {false} ;
         P004X2_A432INT_Version = new string[] {""} ;
         P004X2_n432INT_Version = new bool[] {false} ;
         P004X2_A442INT_TotalInsumosPanol = new decimal[] {0} ;
         P004X2_n442INT_TotalInsumosPanol = new bool[] {false} ;
         P004X2_A547INT_SIICodigo = new short[] {0} ;
         P004X2_n547INT_SIICodigo = new bool[] {false} ;
         P004X2_A548INT_SIIFolio = new long[] {0} ;
         P004X2_n548INT_SIIFolio = new bool[] {false} ;
         P004X2_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         P004X2_n961INT_SIIFecha = new bool[] {false} ;
         P004X2_A444INT_OT_Tipo = new string[] {""} ;
         P004X2_n444INT_OT_Tipo = new bool[] {false} ;
         P004X2_A989OTDestinosID = new short[] {0} ;
         P004X2_n989OTDestinosID = new bool[] {false} ;
         P004X2_A581INT_OT_TipoHomologado = new string[] {""} ;
         P004X2_n581INT_OT_TipoHomologado = new bool[] {false} ;
         P004X2_A435INT_OT_NombreAsesor = new string[] {""} ;
         P004X2_n435INT_OT_NombreAsesor = new bool[] {false} ;
         P004X2_A436INT_OT_NombreTecnico = new string[] {""} ;
         P004X2_n436INT_OT_NombreTecnico = new bool[] {false} ;
         P004X2_A945INT_TotalMO = new decimal[] {0} ;
         P004X2_n945INT_TotalMO = new bool[] {false} ;
         P004X2_A946INT_TotalRepuesto = new decimal[] {0} ;
         P004X2_n946INT_TotalRepuesto = new bool[] {false} ;
         P004X2_A947INT_TotalLubricante = new decimal[] {0} ;
         P004X2_n947INT_TotalLubricante = new bool[] {false} ;
         P004X2_A948INT_TotalAdicional = new decimal[] {0} ;
         P004X2_n948INT_TotalAdicional = new bool[] {false} ;
         P004X2_A949INT_TotalDescuento = new decimal[] {0} ;
         P004X2_n949INT_TotalDescuento = new bool[] {false} ;
         P004X2_A965INT_TotalBruto = new decimal[] {0} ;
         P004X2_n965INT_TotalBruto = new bool[] {false} ;
         P004X2_A1197INT_SeccionBase = new string[] {""} ;
         P004X2_n1197INT_SeccionBase = new bool[] {false} ;
         P004X2_A1198INT_TipoFacturacion = new string[] {""} ;
         P004X2_n1198INT_TipoFacturacion = new bool[] {false} ;
         P004X2_A1201INT_TGT_Marca = new string[] {""} ;
         P004X2_n1201INT_TGT_Marca = new bool[] {false} ;
         P004X2_A1205INT_TGT_Color = new string[] {""} ;
         P004X2_n1205INT_TGT_Color = new bool[] {false} ;
         P004X2_A1202INT_TGT_Modelo = new string[] {""} ;
         P004X2_n1202INT_TGT_Modelo = new bool[] {false} ;
         P004X2_A1206INT_TGT_Motor = new string[] {""} ;
         P004X2_n1206INT_TGT_Motor = new bool[] {false} ;
         P004X2_A1204INT_TGT_Version = new string[] {""} ;
         P004X2_n1204INT_TGT_Version = new bool[] {false} ;
         P004X2_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P004X2_n1203INT_TGT_AaK = new bool[] {false} ;
         P004X2_A964INT_TotalNeto = new decimal[] {0} ;
         P004X2_n964INT_TotalNeto = new bool[] {false} ;
         // The provider receives a new helper and one object array per cursor; here there is one.
         // Position i of the inner array is what getResults sees as buf[i]. The arrays are
         // therefore listed in exactly the order getResults fills them: value first, then its null
         // flag where one exists.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.int_postventawwexportcsv__default(),
            new Object[][] {
                new Object[] {
               P004X2_A546INT_ClienteNORA, P004X2_n546INT_ClienteNORA,
               P004X2_A1tbCountry, P004X2_A426INT_VIN,
               P004X2_n426INT_VIN, P004X2_A1269INT_SFID,
               P004X2_n1269INT_SFID, P004X2_A994INT_UploadHora,
               P004X2_n994INT_UploadHora, P004X2_A993INT_UploadFecha,
               P004X2_n993INT_UploadFecha, P004X2_A437INT_OT_FechaCierre,
               P004X2_n437INT_OT_FechaCierre, P004X2_A433INT_FechaCreacion,
               P004X2_n433INT_FechaCreacion, P004X2_A967INT_POSTCarAdvisor,
               P004X2_n967INT_POSTCarAdvisor, P004X2_A420INT_Correo,
               P004X2_n420INT_Correo, P004X2_A419INT_NombreEmpresa,
               P004X2_n419INT_NombreEmpresa, P004X2_A418INT_Apellidos,
               P004X2_n418INT_Apellidos, P004X2_A417INT_Nombres,
               P004X2_n417INT_Nombres, P004X2_A962INT_CCSEmpresa,
               P004X2_n962INT_CCSEmpresa, P004X2_A960INT_CCSNombre,
               P004X2_n960INT_CCSNombre, P004X2_A545INT_Rut,
               P004X2_A416INT_Numero, P004X2_A544INT_TipoDocto,
               P004X2_A968INT_Agente, P004X2_A3CCSCodigo,
               P004X2_A2CCSGrupoID, P004X2_A577INT_Giro,
               P004X2_n577INT_Giro, P004X2_A421INT_TelefonoFijo,
               P004X2_n421INT_TelefonoFijo, P004X2_A422INT_TelefonoCelular,
               P004X2_n422INT_TelefonoCelular, P004X2_A423INT_DireccionCompleta,
               P004X2_n423INT_DireccionCompleta, P004X2_A817INT_Tratamiento,
               P004X2_n817INT_Tratamiento, P004X2_A424INT_Comuna,
               P004X2_n424INT_Comuna, P004X2_A425INT_Ciudad,
               P004X2_n425INT_Ciudad, P004X2_A427INT_Patente,
               P004X2_n427INT_Patente, P004X2_A428INT_Kilometraje,
               P004X2_n428INT_Kilometraje, P004X2_A429INT_CodigoMarca,
               P004X2_n429INT_CodigoMarca, P004X2_A430INT_AnoAaK,
               P004X2_n430INT_AnoAaK, P004X2_A431INT_CodigoModelo,
               P004X2_n431INT_CodigoModelo, P004X2_A432INT_Version,
               P004X2_n432INT_Version, P004X2_A442INT_TotalInsumosPanol,
               P004X2_n442INT_TotalInsumosPanol, P004X2_A547INT_SIICodigo,
               P004X2_n547INT_SIICodigo, P004X2_A548INT_SIIFolio,
               P004X2_n548INT_SIIFolio, P004X2_A961INT_SIIFecha,
               P004X2_n961INT_SIIFecha, P004X2_A444INT_OT_Tipo,
               P004X2_n444INT_OT_Tipo, P004X2_A989OTDestinosID,
               P004X2_n989OTDestinosID, P004X2_A581INT_OT_TipoHomologado,
               P004X2_n581INT_OT_TipoHomologado, P004X2_A435INT_OT_NombreAsesor,
               P004X2_n435INT_OT_NombreAsesor, P004X2_A436INT_OT_NombreTecnico,
               P004X2_n436INT_OT_NombreTecnico, P004X2_A945INT_TotalMO,
               P004X2_n945INT_TotalMO, P004X2_A946INT_TotalRepuesto,
               P004X2_n946INT_TotalRepuesto, P004X2_A947INT_TotalLubricante,
               P004X2_n947INT_TotalLubricante, P004X2_A948INT_TotalAdicional,
               P004X2_n948INT_TotalAdicional, P004X2_A949INT_TotalDescuento,
               P004X2_n949INT_TotalDescuento, P004X2_A965INT_TotalBruto,
               P004X2_n965INT_TotalBruto, P004X2_A1197INT_SeccionBase,
               P004X2_n1197INT_SeccionBase, P004X2_A1198INT_TipoFacturacion,
               P004X2_n1198INT_TipoFacturacion, P004X2_A1201INT_TGT_Marca,
               P004X2_n1201INT_TGT_Marca, P004X2_A1205INT_TGT_Color,
               P004X2_n1205INT_TGT_Color, P004X2_A1202INT_TGT_Modelo,
               P004X2_n1202INT_TGT_Modelo, P004X2_A1206INT_TGT_Motor,
               P004X2_n1206INT_TGT_Motor, P004X2_A1204INT_TGT_Version,
               P004X2_n1204INT_TGT_Version, P004X2_A1203INT_TGT_AaK,
               P004X2_n1203INT_TGT_AaK, P004X2_A964INT_TotalNeto,
               P004X2_n964INT_TotalNeto
               }
            }
         );
      }

   }

   public class int_postventawwexportcsv__default : DataStoreHelperBase
   {
      /* The dynamic filters in the order of their values in P004X2's execute: selector, column and
         kind. T text: operator 0 begins with, 1 contains (two values); N number: 0 <, 1 =, 2 > (three);
         E equal whatever the operator (one); D date: 0 <, 1 =, 2 >, 3 from-to (four, and value-to). */
      private static readonly string[,] DynamicFilters = {
         {"CCSGRUPOID", "CCSGrupoID", "T"}, {"CCSCODIGO", "CCSCodigo", "N"}, {"INT_AGENTE", "INT_Agente", "N"},
         {"INT_TIPODOCTO", "INT_TipoDocto", "T"}, {"INT_NUMERO", "INT_Numero", "T"}, {"INT_RUT", "INT_Rut", "T"},
         {"INT_CCSNOMBRE", "INT_CCSNombre", "T"}, {"INT_CCSEMPRESA", "INT_CCSEmpresa", "T"}, {"INT_NOMBRES", "INT_Nombres", "T"},
         {"INT_APELLIDOS", "INT_Apellidos", "T"}, {"INT_NOMBREEMPRESA", "INT_NombreEmpresa", "T"}, {"INT_CORREO", "INT_Correo", "T"},
         {"INT_POSTCARADVISOR", "INT_POSTCarAdvisor", "E"}, {"INT_FECHACREACION", "INT_FechaCreacion", "D"},
         {"INT_OT_FECHACIERRE", "INT_OT_FechaCierre", "D"}, {"INT_UPLOADFECHA", "INT_UploadFecha", "D"},
         {"INT_UPLOADHORA", "INT_UploadHora", "T"}, {"INT_SFID", "INT_SFID", "T"}, {"INT_VIN", "INT_VIN", "T"}
      };
      /* The column filters in the order of their constraints: T text (_sel, value), R range (from, to),
         L the POSTCarAdvisor list (its count). */
      private static readonly string[,] ColumnFilters = {
         {"tbCountry", "T"}, {"CCSGrupoID", "T"}, {"CCSCodigo", "R"}, {"INT_Agente", "R"}, {"INT_TipoDocto", "T"},
         {"INT_Numero", "T"}, {"INT_Rut", "T"}, {"INT_CCSNombre", "T"}, {"INT_CCSEmpresa", "T"}, {"INT_Nombres", "T"},
         {"INT_ClienteNORA", "T"}, {"INT_Apellidos", "T"}, {"INT_NombreEmpresa", "T"}, {"INT_Correo", "T"},
         {"INT_POSTCarAdvisor", "L"}, {"INT_FechaCreacion", "R"}, {"INT_OT_FechaCierre", "R"}, {"INT_UploadFecha", "R"},
         {"INT_UploadHora", "T"}, {"INT_SFID", "T"}
      };
      /* AV29OrderedBy n sorts by the n-th column that S151 adds. */
      private static readonly string[] OrderColumns = {
         "tbCountry", "CCSGrupoID", "CCSCodigo", "INT_Agente", "INT_TipoDocto", "INT_Numero", "INT_Rut", "INT_CCSNombre",
         "INT_CCSEmpresa", "INT_Nombres", "INT_ClienteNORA", "INT_Apellidos", "INT_NombreEmpresa", "INT_Correo",
         "INT_POSTCarAdvisor", "INT_FechaCreacion", "INT_OT_FechaCierre", "INT_UploadFecha", "INT_UploadHora", "INT_VIN",
         "INT_TotalNeto", "INT_SFID"
      };
      /* The columns that S161 reads, in the order of its buffers. */
      private const string SelectList = "INT_ClienteNORA, tbCountry, INT_VIN, INT_SFID, INT_UploadHora, INT_UploadFecha, "
         + "INT_OT_FechaCierre, INT_FechaCreacion, INT_POSTCarAdvisor, INT_Correo, INT_NombreEmpresa, "
         + "INT_Apellidos, INT_Nombres, INT_CCSEmpresa, INT_CCSNombre, INT_Rut, INT_Numero, INT_TipoDocto, "
         + "INT_Agente, CCSCodigo, CCSGrupoID, INT_Giro, INT_TelefonoFijo, INT_TelefonoCelular, "
         + "INT_DireccionCompleta, INT_Tratamiento, INT_Comuna, INT_Ciudad, INT_Patente, INT_Kilometraje, "
         + "INT_CodigoMarca, INT_AnoAaK, INT_CodigoModelo, INT_Version, INT_TotalInsumosPanol, "
         + "INT_SIICodigo, INT_SIIFolio, INT_SIIFecha, INT_OT_Tipo, OTDestinosID, INT_OT_TipoHomologado, "
         + "INT_OT_NombreAsesor, INT_OT_NombreTecnico, INT_TotalMO, INT_TotalRepuesto, INT_TotalLubricante, "
         + "INT_TotalAdicional, INT_TotalDescuento, INT_TotalBruto, INT_SeccionBase, INT_TipoFacturacion, "
         + "INT_TGT_Marca, INT_TGT_Color, INT_TGT_Modelo, INT_TGT_Motor, INT_TGT_Version, INT_TGT_AaK, "
         + "INT_TotalNeto";
      /// <summary>
      /// Appended after the chosen sort column, or used alone. Rows that tie on the chosen column
      /// are then ordered by these seven columns, ascending, in this order.
      /// </summary>
      private const string KeyOrder = "tbCountry, CCSGrupoID, CCSCodigo, INT_Agente, INT_TipoDocto, INT_Numero, INT_Rut";

      /* Text not blank, number not 0, date not the empty date. */
      private static bool IsEmpty( Object value )
      {
         // A null reference is neither a string nor a DateTime. It falls through to
         // Convert.ToDecimal, which turns null into 0, so null counts as empty.
         if ( value is string )
         {
            // Trailing blanks are trimmed first, so "   " counts as empty while "  x" does not;
            // leading blanks are kept.
            return String.IsNullOrEmpty(StringUtil.RTrim( (string)value));
         }
         if ( value is DateTime )
         {
            // Only DateTime.MinValue counts as empty. A date filter set to any real date, however
            // early, is applied.
            return (DateTime)value == DateTime.MinValue;
         }
         // Any other boxed number (short, int, long, decimal) is compared as a decimal. A value of
         // 0 of any type therefore means no filter, and a filter can never compare a column with
         // 0.
         return Convert.ToDecimal(value) == 0;
      }

      /* Adds "column op @pN" and binds the N-th value of execute. */
      private static void AddWhere( GxStatement stmt ,
                                    List<string> sWhere ,
                                    string condition ,
                                    int value )
      {
         // Marks this position as used. The value must be below the 182 slots created in
         // conditional_P004X2, or the index is out of range.
         stmt.Used[value] = true;
         // The placeholder is named from the same number, so @p61 binds positional value 61.
         sWhere.Add(condition + "@p" + value);
      }

      /// <summary>
      /// dynConstraints is read by fixed index. Group flags, selectors, operators and values occupy
      /// 2..75. Column filter values start at 76, the IN-list collection is at 1, the sort index at
      /// 135 and its descending flag at 136. Parameter numbers are independent of these indexes, so
      /// two counters walk in parallel throughout: k or c for constraint slots, p or v for
      /// parameter numbers.
      /// </summary>
      protected GxStatement conditional_P004X2( Object[] dynConstraints )
      {
         // 182 = 3 groups × 48 dynamic parameters (144) + 19 two-value column filters × 2 (38).
         // The POSTCarAdvisor list uses named @cN values instead and takes none of these slots.
         GxStatement stmt = new GxStatement { Used = new bool[182] };
         List<string> sWhere = new List<string>();
         // The three groups share one layout. Group g's constraints start at 2 + 25g (2, 27, 52)
         // and its parameters at 48g (0, 48, 96).
         for ( int g = 0 ; g < 3 ; g++ )
         {
            /* Group 1 always; groups 2 and 3 when their enabled flag (just before the selector) is set. */
            int d = 2 + g * 25;
            // Index 1 holds the POSTCarAdvisor list rather than a flag, so group 1 is read
            // unconditionally. Groups 2 and 3 read their flags at 26 and 51, which must be boxed
            // bools for the cast to succeed.
            if ( g > 0 && ! (bool)dynConstraints[d - 1] )
            {
               continue;
            }
            string selector = (string)dynConstraints[d];
            // The operator must be boxed as a short; unboxing to short throws InvalidCastException
            // for any other boxed type.
            short op = (short)dynConstraints[d + 1];
            // k walks the group's 22 value slots from d + 2: one per filter, and two for each of
            // the three date filters. With the selector and operator that makes 24. The next
            // group's flag is the 25th, which is why the group stride is 25.
            int k = d + 2;
            // The per-filter widths, T 2, N 3, E 1 and D 5, add up to 13×2 + 2×3 + 1 + 3×5 = 48,
            // the parameter stride between groups.
            int p = g * 48;
            // Every filter advances k and p whether or not it matched, so a filter's slots never
            // depend on which selector was chosen. For example, group 2 with selector INT_RUT and
            // operator 1 reaches INT_Rut after five filters. There k = 29 + 5 = 34 and p = 48 + 2
            // + 3 + 3 + 2 + 2 = 60, and it adds "INT_Rut LIKE '%' || @p61".
            for ( int f = 0 ; f < DynamicFilters.GetLength(0) ; f++ )
            {
               string column = DynamicFilters[f, 1];
               string kind = DynamicFilters[f, 2];
               // Selectors are distinct, so at most one filter per group matches. A matching
               // filter whose value is blank, 0 or the empty date adds nothing.
               if ( StringUtil.StrCmp(selector, DynamicFilters[f, 0]) == 0 && ! IsEmpty( dynConstraints[k]) )
               {
                  // A text filter whose operator is above 1 adds no condition.
                  if ( kind == "T" && op <= 1 )
                  {
                     // Operator 0 binds p and operator 1 binds p + 1, so each text filter reserves
                     // two parameter numbers. The '%' || form puts a wildcard in front of the
                     // bound value, so the match need not start at the column's first character.
                     AddWhere(stmt, sWhere, column + (op == 0 ? " LIKE " : " LIKE '%' || "), p + op);
                  }
                  else if ( kind == "E" )
                  {
                     // Equality ignores the operator and binds the single slot p.
                     AddWhere(stmt, sWhere, column + " = ", p);
                  }
                  else if ( ( kind == "N" && op <= 2 ) || ( kind == "D" && op <= 3 ) )
                  {
                     // The operator both picks the comparison and offsets the parameter. For
                     // INT_FechaCreacion in group 1, p is 27, so operator 2 gives
                     // "INT_FechaCreacion > @p29" and operator 3 gives "INT_FechaCreacion >=
                     // @p30". A number filter stops at operator 2, so it never uses >=.
                     AddWhere(stmt, sWhere, column + new[] {" < ", " = ", " > ", " >= "}[op], p + op);
                     // The upper bound of a from-to range sits in the next value slot and binds p
                     // + 4. It is tested only inside the outer check, so a range with an empty
                     // lower date adds neither bound. In the example, value-to is
                     // dynConstraints[18] and adds "INT_FechaCreacion <= @p31".
                     if ( op == 3 && ! IsEmpty( dynConstraints[k + 1]) )
                     {
                        AddWhere(stmt, sWhere, column + " <= ", p + 4);
                     }
                  }
               }
               // A date filter holds a value and a value-to, hence two slots of k. Its five
               // parameter numbers cover <, =, >, >= and <=.
               k += kind == "D" ? 2 : 1;
               p += kind == "T" ? 2 : kind == "N" ? 3 : kind == "E" ? 1 : 5;
            }
         }
         // Column filters read from 76, right after group 3's last slot at 75. They bind from 144,
         // right after the three groups' 144 parameter numbers.
         int c = 76;
         int v = 144;
         for ( int f = 0 ; f < ColumnFilters.GetLength(0) ; f++ )
         {
            string column = ColumnFilters[f, 0];
            if ( ColumnFilters[f, 1] == "L" )
            {
               // The list is read from index 1. Its count sits at dynConstraints[c], which is 104,
               // because 14 two-slot filters come before it (76 + 28).
               GxSimpleCollection<short> sels = (GxSimpleCollection<short>)dynConstraints[1];
               // The count is unboxed as an int. At 0 or below the column is not filtered,
               // whatever the collection holds.
               if ( (int)dynConstraints[c] > 0 )
               {
                  List<string> sIn = new List<string>();
                  for ( int i = 0 ; i < sels.Count ; i++ )
                  {
                     // Each element becomes a named value @c0, @c1, … in stmt.Extra rather than a
                     // numbered slot, so the list can be any length. Three selected values give
                     // "INT_POSTCarAdvisor IN (@c0, @c1, @c2)".
                     sIn.Add("@c" + i);
                     stmt.Extra.Add(new KeyValuePair<string, object>("c" + i, sels[i]));
                  }
                  sWhere.Add(column + " IN (" + String.Join(", ", sIn) + ")");
               }
               // The list takes one constraint slot and no parameter number, so c moves by 1 and v
               // stays put. INT_FechaCreacion, which follows, reads c = 105 and 106 and binds
               // @p172 and @p173.
               c += 1;
               continue;
            }
            if ( ColumnFilters[f, 1] == "T" )
            {
               // The first slot is the selected value and the second the pattern. A selected value
               // wins and gives "= @p(v+1)"; the pattern gives "LIKE @pv" only when nothing is
               // selected. For tbCountry, the first filter, these are slots 76 and 77 and
               // parameters 144 and 145.
               if ( IsEmpty( dynConstraints[c]) && ! IsEmpty( dynConstraints[c + 1]) )
               {
                  AddWhere(stmt, sWhere, column + " LIKE ", v);
               }
               else if ( ! IsEmpty( dynConstraints[c]) )
               {
                  AddWhere(stmt, sWhere, column + " = ", v + 1);
               }
            }
            else
            {
               // Each bound of a range stands alone. "from" alone gives ">= @pv", "to" alone gives
               // "<= @p(v+1)", and both give two conditions joined by AND.
               if ( ! IsEmpty( dynConstraints[c]) )
               {
                  AddWhere(stmt, sWhere, column + " >= ", v);
               }
               if ( ! IsEmpty( dynConstraints[c + 1]) )
               {
                  AddWhere(stmt, sWhere, column + " <= ", v + 1);
               }
            }
            // Both counters move by two for every filter other than the list, whether or not it
            // added a condition.
            c += 2;
            v += 2;
         }
         // The sort index is unboxed as a short and its descending flag as a bool. Values 1
         // through 22 pick an OrderColumns entry.
         short orderedBy = (short)dynConstraints[135];
         // DESC applies only to the chosen column, and KeyOrder follows it ascending. orderedBy 7
         // with the flag set gives "INT_Rut DESC, tbCountry, …, INT_Rut". An orderedBy of 0, or
         // any value outside 1..22, sorts by KeyOrder alone.
         string sOrderString = orderedBy >= 1 && orderedBy <= OrderColumns.Length ? OrderColumns[orderedBy - 1] + ( (bool)dynConstraints[136] ? " DESC" : "") + ", " + KeyOrder : KeyOrder;
         // Each condition is wrapped in parentheses and joined with AND, so A and B become "WHERE
         // (A) AND (B)". With no conditions the WHERE is left out and every row of INT_POSTVENTA
         // is read, in the chosen order.
         stmt.Sql = "SELECT " + SelectList + " FROM INT_POSTVENTA" + ( sWhere.Count > 0 ? " WHERE (" + String.Join(") AND (", sWhere) + ")" : "") + " ORDER BY " + sOrderString;
         return stmt;
      }

      /// <summary>
      /// The cursor number is not consulted: any cursor gets the P004X2 statement built from the
      /// constraints passed in.
      /// </summary>
      public override GxStatement getStatement( int cursor ,
                                                Object[] dynConstraints )
      {
         return conditional_P004X2(dynConstraints);
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize. Result ordinals are
      /// 1-based and follow SelectList. buf is 0-based and places a null flag after each nullable
      /// column, so buffer index and ordinal drift apart: INT_Agente, ordinal 19, lands in buf[32].
      /// A new column must go in at the same place in SelectList, here and in the initialize array,
      /// or later values shift into the wrong buffers. The cursor number is ignored here too.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
               ((string[]) buf[0])[0] = rslt.getString(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getString(2);
               ((string[]) buf[3])[0] = rslt.getString(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((string[]) buf[5])[0] = rslt.getString(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((string[]) buf[7])[0] = rslt.getString(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((DateTime[]) buf[9])[0] = rslt.getDate(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((DateTime[]) buf[11])[0] = rslt.getDate(7);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               ((DateTime[]) buf[13])[0] = rslt.getDate(8);
               ((bool[]) buf[14])[0] = rslt.wasNull(8);
               ((short[]) buf[15])[0] = rslt.getShort(9);
               ((bool[]) buf[16])[0] = rslt.wasNull(9);
               ((string[]) buf[17])[0] = rslt.getString(10);
               ((bool[]) buf[18])[0] = rslt.wasNull(10);
               ((string[]) buf[19])[0] = rslt.getString(11);
               ((bool[]) buf[20])[0] = rslt.wasNull(11);
               ((string[]) buf[21])[0] = rslt.getString(12);
               ((bool[]) buf[22])[0] = rslt.wasNull(12);
               ((string[]) buf[23])[0] = rslt.getString(13);
               ((bool[]) buf[24])[0] = rslt.wasNull(13);
               ((string[]) buf[25])[0] = rslt.getString(14);
               ((bool[]) buf[26])[0] = rslt.wasNull(14);
               ((string[]) buf[27])[0] = rslt.getString(15);
               ((bool[]) buf[28])[0] = rslt.wasNull(15);
               ((string[]) buf[29])[0] = rslt.getString(16);
               ((string[]) buf[30])[0] = rslt.getString(17);
               ((string[]) buf[31])[0] = rslt.getString(18);
               ((int[]) buf[32])[0] = rslt.getInt(19);
               ((int[]) buf[33])[0] = rslt.getInt(20);
               ((string[]) buf[34])[0] = rslt.getString(21);
               ((string[]) buf[35])[0] = rslt.getString(22);
               ((bool[]) buf[36])[0] = rslt.wasNull(22);
               ((string[]) buf[37])[0] = rslt.getString(23);
               ((bool[]) buf[38])[0] = rslt.wasNull(23);
               ((string[]) buf[39])[0] = rslt.getString(24);
               ((bool[]) buf[40])[0] = rslt.wasNull(24);
               ((string[]) buf[41])[0] = rslt.getString(25);
               ((bool[]) buf[42])[0] = rslt.wasNull(25);
               ((string[]) buf[43])[0] = rslt.getString(26);
               ((bool[]) buf[44])[0] = rslt.wasNull(26);
               ((string[]) buf[45])[0] = rslt.getString(27);
               ((bool[]) buf[46])[0] = rslt.wasNull(27);
               ((string[]) buf[47])[0] = rslt.getString(28);
               ((bool[]) buf[48])[0] = rslt.wasNull(28);
               ((string[]) buf[49])[0] = rslt.getString(29);
               ((bool[]) buf[50])[0] = rslt.wasNull(29);
               ((int[]) buf[51])[0] = rslt.getInt(30);
               ((bool[]) buf[52])[0] = rslt.wasNull(30);
               ((string[]) buf[53])[0] = rslt.getString(31);
               ((bool[]) buf[54])[0] = rslt.wasNull(31);
               ((short[]) buf[55])[0] = rslt.getShort(32);
               ((bool[]) buf[56])[0] = rslt.wasNull(32);
               ((string[]) buf[57])[0] = rslt.getString(33);
               ((bool[]) buf[58])[0] = rslt.wasNull(33);
               ((string[]) buf[59])[0] = rslt.getString(34);
               ((bool[]) buf[60])[0] = rslt.wasNull(34);
               ((decimal[]) buf[61])[0] = rslt.getDecimal(35);
               ((bool[]) buf[62])[0] = rslt.wasNull(35);
               ((short[]) buf[63])[0] = rslt.getShort(36);
               ((bool[]) buf[64])[0] = rslt.wasNull(36);
               ((long[]) buf[65])[0] = rslt.getLong(37);
               ((bool[]) buf[66])[0] = rslt.wasNull(37);
               ((DateTime[]) buf[67])[0] = rslt.getDate(38);
               ((bool[]) buf[68])[0] = rslt.wasNull(38);
               ((string[]) buf[69])[0] = rslt.getString(39);
               ((bool[]) buf[70])[0] = rslt.wasNull(39);
               ((short[]) buf[71])[0] = rslt.getShort(40);
               ((bool[]) buf[72])[0] = rslt.wasNull(40);
               ((string[]) buf[73])[0] = rslt.getString(41);
               ((bool[]) buf[74])[0] = rslt.wasNull(41);
               ((string[]) buf[75])[0] = rslt.getString(42);
               ((bool[]) buf[76])[0] = rslt.wasNull(42);
               ((string[]) buf[77])[0] = rslt.getString(43);
               ((bool[]) buf[78])[0] = rslt.wasNull(43);
               ((decimal[]) buf[79])[0] = rslt.getDecimal(44);
               ((bool[]) buf[80])[0] = rslt.wasNull(44);
               ((decimal[]) buf[81])[0] = rslt.getDecimal(45);
               ((bool[]) buf[82])[0] = rslt.wasNull(45);
               ((decimal[]) buf[83])[0] = rslt.getDecimal(46);
               ((bool[]) buf[84])[0] = rslt.wasNull(46);
               ((decimal[]) buf[85])[0] = rslt.getDecimal(47);
               ((bool[]) buf[86])[0] = rslt.wasNull(47);
               ((decimal[]) buf[87])[0] = rslt.getDecimal(48);
               ((bool[]) buf[88])[0] = rslt.wasNull(48);
               ((decimal[]) buf[89])[0] = rslt.getDecimal(49);
               ((bool[]) buf[90])[0] = rslt.wasNull(49);
               ((string[]) buf[91])[0] = rslt.getString(50);
               ((bool[]) buf[92])[0] = rslt.wasNull(50);
               ((string[]) buf[93])[0] = rslt.getString(51);
               ((bool[]) buf[94])[0] = rslt.wasNull(51);
               ((string[]) buf[95])[0] = rslt.getString(52);
               ((bool[]) buf[96])[0] = rslt.wasNull(52);
               ((string[]) buf[97])[0] = rslt.getString(53);
               ((bool[]) buf[98])[0] = rslt.wasNull(53);
               ((string[]) buf[99])[0] = rslt.getString(54);
               ((bool[]) buf[100])[0] = rslt.wasNull(54);
               ((string[]) buf[101])[0] = rslt.getString(55);
               ((bool[]) buf[102])[0] = rslt.wasNull(55);
               ((string[]) buf[103])[0] = rslt.getString(56);
               ((bool[]) buf[104])[0] = rslt.wasNull(56);
               ((DateTime[]) buf[105])[0] = rslt.getDate(57);
               ((bool[]) buf[106])[0] = rslt.wasNull(57);
               ((decimal[]) buf[107])[0] = rslt.getDecimal(58);
               ((bool[]) buf[108])[0] = rslt.wasNull(58);
      }

   }

}
