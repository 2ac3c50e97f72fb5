/*
 * Runs the filtered query behind a semicolon-separated text export and writes one line per
 * matching row, using only the columns marked visible. The screen's filter variables are first
 * copied into a parallel set of _wwds_ variables. That state goes to cursor 0 through dynParam,
 * some of it is turned into '%' patterns, and it is then bound by position in execute. Each
 * fetched row is unpacked from the cursor buffers into attribute fields, formatted column by
 * column into AV15TextFileLine, and written to AV11TextFile. The returnInSub flag is checked after
 * routines S172 and S182 run around each row; when set, the cursor is closed and the routine
 * stops.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class int_postventawwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Works entirely on instance fields: it takes no arguments and returns nothing.
      /// AV11TextFile, AV16ColumnsSelector and the filter variables are read here but never set, so
      /// they must be ready before the call. The method closes cursor 0 on each exit shown: at
      /// normal end of data, and on both early returns inside the row loop.
      /// </summary>
      protected void S161( )
      {
         /* 'LOADDYNAMICFILTERSVALUES' Routine */
         returnInSub = false;
         // Copies the first dynamic filter group into the _wwds_ variables: its selector, its
         // operator and one candidate value per filterable field. From here on only the copies and
         // the patterns built from them reach the cursor, so changing a source variable after this
         // point has no effect on the query. Group one brings no enabled flag with it, unlike
         // groups two and three.
         AV222Int_postventawwds_1_dynamicfiltersselector1 = AV32DynamicFiltersSelector1;
         // The selector and operator of each group are passed to dynParam but never to execute.
         // They take part in shaping the query rather than being bound as parameter values, and no
         // pattern is built from them.
         AV223Int_postventawwds_2_dynamicfiltersoperator1 = AV33DynamicFiltersOperator1;
         // Kept raw here. The value actually bound for this field is lV224, which is built from it
         // further down by trimming and then padding with '%'.
         AV224Int_postventawwds_3_ccsgrupoid1 = AV157CCSGrupoID1;
         // Numeric filter values such as this code are bound unchanged. execute receives this one
         // three times in a row, and the agent value after it three times as well. Positions in
         // the execute argument list are fixed, so these repeats must stay in place.
         AV225Int_postventawwds_4_ccscodigo1 = AV160CCSCodigo1;
         AV226Int_postventawwds_5_int_agente1 = AV161INT_Agente1;
         AV227Int_postventawwds_6_int_tipodocto1 = AV166INT_TipoDocto1;
         AV228Int_postventawwds_7_int_numero1 = AV154INT_Numero1;
         AV229Int_postventawwds_8_int_rut1 = AV167INT_Rut1;
         AV230Int_postventawwds_9_int_ccsnombre1 = AV115INT_CCSNombre1;
         AV231Int_postventawwds_10_int_ccsempresa1 = AV168INT_CCSEmpresa1;
         AV232Int_postventawwds_11_int_nombres1 = AV34INT_Nombres1;
         AV233Int_postventawwds_12_int_apellidos1 = AV170INT_Apellidos1;
         AV234Int_postventawwds_13_int_nombreempresa1 = AV171INT_NombreEmpresa1;
         AV235Int_postventawwds_14_int_correo1 = AV173INT_Correo1;
         AV236Int_postventawwds_15_int_postcaradvisor1 = AV174INT_POSTCarAdvisor1;
         // Date filters come in from/to pairs: this value and the _To value on the next line. In
         // execute the from-value is bound four times in a row, followed by the to-value once. The
         // same shape repeats for the closing date and the upload date in every group.
         AV237Int_postventawwds_16_int_fechacreacion1 = AV204INT_FechaCreacion1;
         AV238Int_postventawwds_17_int_fechacreacion_to1 = AV205INT_FechaCreacion_To1;
         AV239Int_postventawwds_18_int_ot_fechacierre1 = AV148INT_OT_FechaCierre1;
         AV240Int_postventawwds_19_int_ot_fechacierre_to1 = AV149INT_OT_FechaCierre_To1;
         AV241Int_postventawwds_20_int_uploadfecha1 = AV175INT_UploadFecha1;
         AV242Int_postventawwds_21_int_uploadfecha_to1 = AV176INT_UploadFecha_To1;
         // Upload time is handled as text, not as a time value. It is padded with '%' to 8
         // characters before binding, like the other fixed-width text fields.
         AV243Int_postventawwds_22_int_uploadhora1 = AV177INT_UploadHora1;
         AV244Int_postventawwds_23_int_sfid1 = AV212INT_SFID1;
         AV245Int_postventawwds_24_int_vin1 = AV215INT_VIN1;
         // Group two starts here and, unlike group one, carries an enabled flag. Like the
         // selectors and operators, this flag goes only to dynParam and is not among the values
         // bound by execute.
         AV246Int_postventawwds_25_dynamicfiltersenabled2 = AV35DynamicFiltersEnabled2;
         AV247Int_postventawwds_26_dynamicfiltersselector2 = AV36DynamicFiltersSelector2;
         AV248Int_postventawwds_27_dynamicfiltersoperator2 = AV37DynamicFiltersOperator2;
         AV249Int_postventawwds_28_ccsgrupoid2 = AV158CCSGrupoID2;
         AV250Int_postventawwds_29_ccscodigo2 = AV162CCSCodigo2;
         AV251Int_postventawwds_30_int_agente2 = AV163INT_Agente2;
         AV252Int_postventawwds_31_int_tipodocto2 = AV178INT_TipoDocto2;
         AV253Int_postventawwds_32_int_numero2 = AV155INT_Numero2;
         AV254Int_postventawwds_33_int_rut2 = AV179INT_Rut2;
         AV255Int_postventawwds_34_int_ccsnombre2 = AV116INT_CCSNombre2;
         AV256Int_postventawwds_35_int_ccsempresa2 = AV180INT_CCSEmpresa2;
         AV257Int_postventawwds_36_int_nombres2 = AV38INT_Nombres2;
         AV258Int_postventawwds_37_int_apellidos2 = AV182INT_Apellidos2;
         AV259Int_postventawwds_38_int_nombreempresa2 = AV183INT_NombreEmpresa2;
         AV260Int_postventawwds_39_int_correo2 = AV185INT_Correo2;
         AV261Int_postventawwds_40_int_postcaradvisor2 = AV186INT_POSTCarAdvisor2;
         AV262Int_postventawwds_41_int_fechacreacion2 = AV206INT_FechaCreacion2;
         AV263Int_postventawwds_42_int_fechacreacion_to2 = AV207INT_FechaCreacion_To2;
         AV264Int_postventawwds_43_int_ot_fechacierre2 = AV150INT_OT_FechaCierre2;
         AV265Int_postventawwds_44_int_ot_fechacierre_to2 = AV151INT_OT_FechaCierre_To2;
         AV266Int_postventawwds_45_int_uploadfecha2 = AV187INT_UploadFecha2;
         AV267Int_postventawwds_46_int_uploadfecha_to2 = AV188INT_UploadFecha_To2;
         AV268Int_postventawwds_47_int_uploadhora2 = AV189INT_UploadHora2;
         AV269Int_postventawwds_48_int_sfid2 = AV213INT_SFID2;
         AV270Int_postventawwds_49_int_vin2 = AV216INT_VIN2;
         // Group three mirrors group two field for field, with its own enabled flag, selector,
         // operator and candidate values.
         AV271Int_postventawwds_50_dynamicfiltersenabled3 = AV39DynamicFiltersEnabled3;
         AV272Int_postventawwds_51_dynamicfiltersselector3 = AV40DynamicFiltersSelector3;
         AV273Int_postventawwds_52_dynamicfiltersoperator3 = AV41DynamicFiltersOperator3;
         AV274Int_postventawwds_53_ccsgrupoid3 = AV159CCSGrupoID3;
         AV275Int_postventawwds_54_ccscodigo3 = AV164CCSCodigo3;
         AV276Int_postventawwds_55_int_agente3 = AV165INT_Agente3;
         AV277Int_postventawwds_56_int_tipodocto3 = AV190INT_TipoDocto3;
         AV278Int_postventawwds_57_int_numero3 = AV156INT_Numero3;
         AV279Int_postventawwds_58_int_rut3 = AV191INT_Rut3;
         AV280Int_postventawwds_59_int_ccsnombre3 = AV117INT_CCSNombre3;
         AV281Int_postventawwds_60_int_ccsempresa3 = AV192INT_CCSEmpresa3;
         AV282Int_postventawwds_61_int_nombres3 = AV42INT_Nombres3;
         AV283Int_postventawwds_62_int_apellidos3 = AV194INT_Apellidos3;
         AV284Int_postventawwds_63_int_nombreempresa3 = AV195INT_NombreEmpresa3;
         AV285Int_postventawwds_64_int_correo3 = AV197INT_Correo3;
         AV286Int_postventawwds_65_int_postcaradvisor3 = AV198INT_POSTCarAdvisor3;
         AV287Int_postventawwds_66_int_fechacreacion3 = AV208INT_FechaCreacion3;
         AV288Int_postventawwds_67_int_fechacreacion_to3 = AV209INT_FechaCreacion_To3;
         AV289Int_postventawwds_68_int_ot_fechacierre3 = AV152INT_OT_FechaCierre3;
         AV290Int_postventawwds_69_int_ot_fechacierre_to3 = AV153INT_OT_FechaCierre_To3;
         AV291Int_postventawwds_70_int_uploadfecha3 = AV199INT_UploadFecha3;
         AV292Int_postventawwds_71_int_uploadfecha_to3 = AV200INT_UploadFecha_To3;
         AV293Int_postventawwds_72_int_uploadhora3 = AV201INT_UploadHora3;
         AV294Int_postventawwds_73_int_sfid3 = AV214INT_SFID3;
         AV295Int_postventawwds_74_int_vin3 = AV217INT_VIN3;
         // The TF variables that follow are per-column filters, separate from the three dynamic
         // groups. Text columns usually come as a pair: a free-text value that is turned into a
         // '%' pattern, and a _Sel value that is bound unchanged. Numeric and date columns come as
         // from/_To ranges instead.
         AV296Int_postventawwds_75_tftbcountry = AV47TFtbCountry;
         AV297Int_postventawwds_76_tftbcountry_sel = AV48TFtbCountry_Sel;
         AV298Int_postventawwds_77_tfccsgrupoid = AV49TFCCSGrupoID;
         AV299Int_postventawwds_78_tfccsgrupoid_sel = AV50TFCCSGrupoID_Sel;
         AV300Int_postventawwds_79_tfccscodigo = AV51TFCCSCodigo;
         AV301Int_postventawwds_80_tfccscodigo_to = AV52TFCCSCodigo_To;
         AV302Int_postventawwds_81_tfint_agente = AV134TFINT_Agente;
         AV303Int_postventawwds_82_tfint_agente_to = AV135TFINT_Agente_To;
         AV304Int_postventawwds_83_tfint_tipodocto = AV53TFINT_TipoDocto;
         AV305Int_postventawwds_84_tfint_tipodocto_sel = AV54TFINT_TipoDocto_Sel;
         AV306Int_postventawwds_85_tfint_numero = AV55TFINT_Numero;
         AV307Int_postventawwds_86_tfint_numero_sel = AV56TFINT_Numero_Sel;
         AV308Int_postventawwds_87_tfint_rut = AV57TFINT_Rut;
         AV309Int_postventawwds_88_tfint_rut_sel = AV58TFINT_Rut_Sel;
         AV310Int_postventawwds_89_tfint_ccsnombre = AV118TFINT_CCSNombre;
         AV311Int_postventawwds_90_tfint_ccsnombre_sel = AV119TFINT_CCSNombre_Sel;
         AV312Int_postventawwds_91_tfint_ccsempresa = AV120TFINT_CCSEmpresa;
         AV313Int_postventawwds_92_tfint_ccsempresa_sel = AV121TFINT_CCSEmpresa_Sel;
         AV314Int_postventawwds_93_tfint_nombres = AV59TFINT_Nombres;
         AV315Int_postventawwds_94_tfint_nombres_sel = AV60TFINT_Nombres_Sel;
         AV316Int_postventawwds_95_tfint_clientenora = AV61TFINT_ClienteNORA;
         AV317Int_postventawwds_96_tfint_clientenora_sel = AV62TFINT_ClienteNORA_Sel;
         AV318Int_postventawwds_97_tfint_apellidos = AV63TFINT_Apellidos;
         AV319Int_postventawwds_98_tfint_apellidos_sel = AV64TFINT_Apellidos_Sel;
         AV320Int_postventawwds_99_tfint_nombreempresa = AV65TFINT_NombreEmpresa;
         AV321Int_postventawwds_100_tfint_nombreempresa_sel = AV66TFINT_NombreEmpresa_Sel;
         AV322Int_postventawwds_101_tfint_correo = AV69TFINT_Correo;
         AV323Int_postventawwds_102_tfint_correo_sel = AV70TFINT_Correo_Sel;
         // The car-advisor column filter is a collection of selected status values, not a single
         // value. dynParam receives both the collection and its Count, but the collection is not
         // among the values bound by execute.
         AV324Int_postventawwds_103_tfint_postcaradvisor_sels = AV203TFINT_POSTCarAdvisor_Sels;
         AV325Int_postventawwds_104_tfint_fechacreacion = AV97TFINT_FechaCreacion;
         AV326Int_postventawwds_105_tfint_fechacreacion_to = AV98TFINT_FechaCreacion_To;
         AV327Int_postventawwds_106_tfint_ot_fechacierre = AV113TFINT_OT_FechaCierre;
         AV328Int_postventawwds_107_tfint_ot_fechacierre_to = AV114TFINT_OT_FechaCierre_To;
         AV329Int_postventawwds_108_tfint_uploadfecha = AV142TFINT_UploadFecha;
         AV330Int_postventawwds_109_tfint_uploadfecha_to = AV143TFINT_UploadFecha_To;
         AV331Int_postventawwds_110_tfint_uploadhora = AV144TFINT_UploadHora;
         AV332Int_postventawwds_111_tfint_uploadhora_sel = AV145TFINT_UploadHora_Sel;
         AV333Int_postventawwds_112_tfint_sfid = AV210TFINT_SFID;
         AV334Int_postventawwds_113_tfint_sfid_sel = AV211TFINT_SFID_Sel;
         // Registers the filter state for cursor 0 and must come before execute(0). The object
         // array holds the copied filter values, the current record's attribute fields and the
         // sort settings AV29OrderedBy and AV30OrderedDsc. The int array is a fixed table passed
         // with it. Every entry is positional. In this array each _Sel value comes before its
         // free-text partner, the reverse of the order execute uses, so the two lists cannot be
         // edited as one.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A967INT_POSTCarAdvisor ,
                                              AV324Int_postventawwds_103_tfint_postcaradvisor_sels ,
                                              AV222Int_postventawwds_1_dynamicfiltersselector1 ,
                                              AV223Int_postventawwds_2_dynamicfiltersoperator1 ,
                                              AV224Int_postventawwds_3_ccsgrupoid1 ,
                                              AV225Int_postventawwds_4_ccscodigo1 ,
                                              AV226Int_postventawwds_5_int_agente1 ,
                                              AV227Int_postventawwds_6_int_tipodocto1 ,
                                              AV228Int_postventawwds_7_int_numero1 ,
                                              AV229Int_postventawwds_8_int_rut1 ,
                                              AV230Int_postventawwds_9_int_ccsnombre1 ,
                                              AV231Int_postventawwds_10_int_ccsempresa1 ,
                                              AV232Int_postventawwds_11_int_nombres1 ,
                                              AV233Int_postventawwds_12_int_apellidos1 ,
                                              AV234Int_postventawwds_13_int_nombreempresa1 ,
                                              AV235Int_postventawwds_14_int_correo1 ,
                                              AV236Int_postventawwds_15_int_postcaradvisor1 ,
                                              AV237Int_postventawwds_16_int_fechacreacion1 ,
                                              AV238Int_postventawwds_17_int_fechacreacion_to1 ,
                                              AV239Int_postventawwds_18_int_ot_fechacierre1 ,
                                              AV240Int_postventawwds_19_int_ot_fechacierre_to1 ,
                                              AV241Int_postventawwds_20_int_uploadfecha1 ,
                                              AV242Int_postventawwds_21_int_uploadfecha_to1 ,
                                              AV243Int_postventawwds_22_int_uploadhora1 ,
                                              AV244Int_postventawwds_23_int_sfid1 ,
                                              AV245Int_postventawwds_24_int_vin1 ,
                                              AV246Int_postventawwds_25_dynamicfiltersenabled2 ,
                                              AV247Int_postventawwds_26_dynamicfiltersselector2 ,
                                              AV248Int_postventawwds_27_dynamicfiltersoperator2 ,
                                              AV249Int_postventawwds_28_ccsgrupoid2 ,
                                              AV250Int_postventawwds_29_ccscodigo2 ,
                                              AV251Int_postventawwds_30_int_agente2 ,
                                              AV252Int_postventawwds_31_int_tipodocto2 ,
                                              AV253Int_postventawwds_32_int_numero2 ,
                                              AV254Int_postventawwds_33_int_rut2 ,
                                              AV255Int_postventawwds_34_int_ccsnombre2 ,
                                              AV256Int_postventawwds_35_int_ccsempresa2 ,
                                              AV257Int_postventawwds_36_int_nombres2 ,
                                              AV258Int_postventawwds_37_int_apellidos2 ,
                                              AV259Int_postventawwds_38_int_nombreempresa2 ,
                                              AV260Int_postventawwds_39_int_correo2 ,
                                              AV261Int_postventawwds_40_int_postcaradvisor2 ,
                                              AV262Int_postventawwds_41_int_fechacreacion2 ,
                                              AV263Int_postventawwds_42_int_fechacreacion_to2 ,
                                              AV264Int_postventawwds_43_int_ot_fechacierre2 ,
                                              AV265Int_postventawwds_44_int_ot_fechacierre_to2 ,
                                              AV266Int_postventawwds_45_int_uploadfecha2 ,
                                              AV267Int_postventawwds_46_int_uploadfecha_to2 ,
                                              AV268Int_postventawwds_47_int_uploadhora2 ,
                                              AV269Int_postventawwds_48_int_sfid2 ,
                                              AV270Int_postventawwds_49_int_vin2 ,
                                              AV271Int_postventawwds_50_dynamicfiltersenabled3 ,
                                              AV272Int_postventawwds_51_dynamicfiltersselector3 ,
                                              AV273Int_postventawwds_52_dynamicfiltersoperator3 ,
                                              AV274Int_postventawwds_53_ccsgrupoid3 ,
                                              AV275Int_postventawwds_54_ccscodigo3 ,
                                              AV276Int_postventawwds_55_int_agente3 ,
                                              AV277Int_postventawwds_56_int_tipodocto3 ,
                                              AV278Int_postventawwds_57_int_numero3 ,
                                              AV279Int_postventawwds_58_int_rut3 ,
                                              AV280Int_postventawwds_59_int_ccsnombre3 ,
                                              AV281Int_postventawwds_60_int_ccsempresa3 ,
                                              AV282Int_postventawwds_61_int_nombres3 ,
                                              AV283Int_postventawwds_62_int_apellidos3 ,
                                              AV284Int_postventawwds_63_int_nombreempresa3 ,
                                              AV285Int_postventawwds_64_int_correo3 ,
                                              AV286Int_postventawwds_65_int_postcaradvisor3 ,
                                              AV287Int_postventawwds_66_int_fechacreacion3 ,
                                              AV288Int_postventawwds_67_int_fechacreacion_to3 ,
                                              AV289Int_postventawwds_68_int_ot_fechacierre3 ,
                                              AV290Int_postventawwds_69_int_ot_fechacierre_to3 ,
                                              AV291Int_postventawwds_70_int_uploadfecha3 ,
                                              AV292Int_postventawwds_71_int_uploadfecha_to3 ,
                                              AV293Int_postventawwds_72_int_uploadhora3 ,
                                              AV294Int_postventawwds_73_int_sfid3 ,
                                              AV295Int_postventawwds_74_int_vin3 ,
                                              AV297Int_postventawwds_76_tftbcountry_sel ,
                                              AV296Int_postventawwds_75_tftbcountry ,
                                              AV299Int_postventawwds_78_tfccsgrupoid_sel ,
                                              AV298Int_postventawwds_77_tfccsgrupoid ,
                                              AV300Int_postventawwds_79_tfccscodigo ,
                                              AV301Int_postventawwds_80_tfccscodigo_to ,
                                              AV302Int_postventawwds_81_tfint_agente ,
                                              AV303Int_postventawwds_82_tfint_agente_to ,
                                              AV305Int_postventawwds_84_tfint_tipodocto_sel ,
                                              AV304Int_postventawwds_83_tfint_tipodocto ,
                                              AV307Int_postventawwds_86_tfint_numero_sel ,
                                              AV306Int_postventawwds_85_tfint_numero ,
                                              AV309Int_postventawwds_88_tfint_rut_sel ,
                                              AV308Int_postventawwds_87_tfint_rut ,
                                              AV311Int_postventawwds_90_tfint_ccsnombre_sel ,
                                              AV310Int_postventawwds_89_tfint_ccsnombre ,
                                              AV313Int_postventawwds_92_tfint_ccsempresa_sel ,
                                              AV312Int_postventawwds_91_tfint_ccsempresa ,
                                              AV315Int_postventawwds_94_tfint_nombres_sel ,
                                              AV314Int_postventawwds_93_tfint_nombres ,
                                              AV317Int_postventawwds_96_tfint_clientenora_sel ,
                                              AV316Int_postventawwds_95_tfint_clientenora ,
                                              AV319Int_postventawwds_98_tfint_apellidos_sel ,
                                              AV318Int_postventawwds_97_tfint_apellidos ,
                                              AV321Int_postventawwds_100_tfint_nombreempresa_sel ,
                                              AV320Int_postventawwds_99_tfint_nombreempresa ,
                                              AV323Int_postventawwds_102_tfint_correo_sel ,
                                              AV322Int_postventawwds_101_tfint_correo ,
                                              AV324Int_postventawwds_103_tfint_postcaradvisor_sels.Count ,
                                              AV325Int_postventawwds_104_tfint_fechacreacion ,
                                              AV326Int_postventawwds_105_tfint_fechacreacion_to ,
                                              AV327Int_postventawwds_106_tfint_ot_fechacierre ,
                                              AV328Int_postventawwds_107_tfint_ot_fechacierre_to ,
                                              AV329Int_postventawwds_108_tfint_uploadfecha ,
                                              AV330Int_postventawwds_109_tfint_uploadfecha_to ,
                                              AV332Int_postventawwds_111_tfint_uploadhora_sel ,
                                              AV331Int_postventawwds_110_tfint_uploadhora ,
                                              AV334Int_postventawwds_113_tfint_sfid_sel ,
                                              AV333Int_postventawwds_112_tfint_sfid ,
                                              A2CCSGrupoID ,
                                              A3CCSCodigo ,
                                              A968INT_Agente ,
                                              A544INT_TipoDocto ,
                                              A416INT_Numero ,
                                              A545INT_Rut ,
                                              A960INT_CCSNombre ,
                                              A962INT_CCSEmpresa ,
                                              A417INT_Nombres ,
                                              A418INT_Apellidos ,
                                              A419INT_NombreEmpresa ,
                                              A420INT_Correo ,
                                              A433INT_FechaCreacion ,
                                              A437INT_OT_FechaCierre ,
                                              A993INT_UploadFecha ,
                                              A994INT_UploadHora ,
                                              A1269INT_SFID ,
                                              A426INT_VIN ,
                                              A1tbCountry ,
                                              A546INT_ClienteNORA ,
                                              AV29OrderedBy ,
                                              AV30OrderedDsc } ,
                                              new int[]{
                                              2, 10, 2, 3, 3, 2, 8, 8, 8, 8, 8, 8, 10, 2, 3, 3, 2, 8, 8, 8, 8, 8, 8, 10, 2, 3, 3, 2, 8, 8, 8, 8, 8, 8, 3, 3, 3, 3, 3, 8, 8, 8, 8, 8, 8, 3, 3, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 8, 10, 10, 10, 10, 10, 2, 10
                                              }
         });
         // Turns the group-one group-ID filter into a pattern. Trailing blanks are trimmed, then
         // the text is padded on the right with '%' up to 20 characters. For example 'AB  '
         // becomes 'AB' followed by eighteen '%' characters. Trimming comes first; otherwise the
         // blanks would use up part of the width and stay in front of the '%' characters.
         lV224Int_postventawwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV224Int_postventawwds_3_ccsgrupoid1), 20, "%");
         // Same padding at width 3 for document type, so 'F' becomes 'F%%'. This field uses width
         // 3 in all three groups and in the column filter as well. Each padded field keeps one
         // width throughout: group ID 20, number 12, RUT 10, upload hour 8, SFID 40.
         lV227Int_postventawwds_6_int_tipodocto1 = StringUtil.PadR( StringUtil.RTrim( AV227Int_postventawwds_6_int_tipodocto1), 3, "%");
         // Document number is padded to 12 characters, so a 5-character input gets seven '%'
         // appended.
         lV228Int_postventawwds_7_int_numero1 = StringUtil.PadR( StringUtil.RTrim( AV228Int_postventawwds_7_int_numero1), 12, "%");
         // RUT is padded to 10 characters in the same way.
         lV229Int_postventawwds_8_int_rut1 = StringUtil.PadR( StringUtil.RTrim( AV229Int_postventawwds_8_int_rut1), 10, "%");
         // Free-text name fields are not padded to a width. After trimming, a single '%' is
         // appended, so 'xyz ' becomes 'xyz%'. The same rule applies to company, first names, last
         // names, company name, e-mail and VIN.
         lV230Int_postventawwds_9_int_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV230Int_postventawwds_9_int_ccsnombre1), "%", "");
         lV231Int_postventawwds_10_int_ccsempresa1 = StringUtil.Concat( StringUtil.RTrim( AV231Int_postventawwds_10_int_ccsempresa1), "%", "");
         lV232Int_postventawwds_11_int_nombres1 = StringUtil.Concat( StringUtil.RTrim( AV232Int_postventawwds_11_int_nombres1), "%", "");
         lV233Int_postventawwds_12_int_apellidos1 = StringUtil.Concat( StringUtil.RTrim( AV233Int_postventawwds_12_int_apellidos1), "%", "");
         lV234Int_postventawwds_13_int_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV234Int_postventawwds_13_int_nombreempresa1), "%", "");
         lV235Int_postventawwds_14_int_correo1 = StringUtil.Concat( StringUtil.RTrim( AV235Int_postventawwds_14_int_correo1), "%", "");
         // Upload hour, although time-like, is padded as text to width 8; '10' becomes '10%%%%%%'.
         lV243Int_postventawwds_22_int_uploadhora1 = StringUtil.PadR( StringUtil.RTrim( AV243Int_postventawwds_22_int_uploadhora1), 8, "%");
         // SFID gets the widest padding, 40 characters, so a short input is followed by many '%'
         // characters.
         lV244Int_postventawwds_23_int_sfid1 = StringUtil.PadR( StringUtil.RTrim( AV244Int_postventawwds_23_int_sfid1), 40, "%");
         // VIN gets one appended '%', like the free-text name fields, rather than fixed-width
         // padding.
         lV245Int_postventawwds_24_int_vin1 = StringUtil.Concat( StringUtil.RTrim( AV245Int_postventawwds_24_int_vin1), "%", "");
         // Groups two and three repeat exactly the same transformations with the same widths.
         // These patterns are computed whether or not those groups are enabled, because no
         // condition guards the assignments.
         lV249Int_postventawwds_28_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV249Int_postventawwds_28_ccsgrupoid2), 20, "%");
         lV252Int_postventawwds_31_int_tipodocto2 = StringUtil.PadR( StringUtil.RTrim( AV252Int_postventawwds_31_int_tipodocto2), 3, "%");
         lV253Int_postventawwds_32_int_numero2 = StringUtil.PadR( StringUtil.RTrim( AV253Int_postventawwds_32_int_numero2), 12, "%");
         lV254Int_postventawwds_33_int_rut2 = StringUtil.PadR( StringUtil.RTrim( AV254Int_postventawwds_33_int_rut2), 10, "%");
         lV255Int_postventawwds_34_int_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV255Int_postventawwds_34_int_ccsnombre2), "%", "");
         lV256Int_postventawwds_35_int_ccsempresa2 = StringUtil.Concat( StringUtil.RTrim( AV256Int_postventawwds_35_int_ccsempresa2), "%", "");
         lV257Int_postventawwds_36_int_nombres2 = StringUtil.Concat( StringUtil.RTrim( AV257Int_postventawwds_36_int_nombres2), "%", "");
         lV258Int_postventawwds_37_int_apellidos2 = StringUtil.Concat( StringUtil.RTrim( AV258Int_postventawwds_37_int_apellidos2), "%", "");
         lV259Int_postventawwds_38_int_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV259Int_postventawwds_38_int_nombreempresa2), "%", "");
         lV260Int_postventawwds_39_int_correo2 = StringUtil.Concat( StringUtil.RTrim( AV260Int_postventawwds_39_int_correo2), "%", "");
         lV268Int_postventawwds_47_int_uploadhora2 = StringUtil.PadR( StringUtil.RTrim( AV268Int_postventawwds_47_int_uploadhora2), 8, "%");
         lV269Int_postventawwds_48_int_sfid2 = StringUtil.PadR( StringUtil.RTrim( AV269Int_postventawwds_48_int_sfid2), 40, "%");
         lV270Int_postventawwds_49_int_vin2 = StringUtil.Concat( StringUtil.RTrim( AV270Int_postventawwds_49_int_vin2), "%", "");
         // Group three patterns start here and match group two one for one.
         lV274Int_postventawwds_53_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV274Int_postventawwds_53_ccsgrupoid3), 20, "%");
         lV277Int_postventawwds_56_int_tipodocto3 = StringUtil.PadR( StringUtil.RTrim( AV277Int_postventawwds_56_int_tipodocto3), 3, "%");
         lV278Int_postventawwds_57_int_numero3 = StringUtil.PadR( StringUtil.RTrim( AV278Int_postventawwds_57_int_numero3), 12, "%");
         lV279Int_postventawwds_58_int_rut3 = StringUtil.PadR( StringUtil.RTrim( AV279Int_postventawwds_58_int_rut3), 10, "%");
         lV280Int_postventawwds_59_int_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV280Int_postventawwds_59_int_ccsnombre3), "%", "");
         lV281Int_postventawwds_60_int_ccsempresa3 = StringUtil.Concat( StringUtil.RTrim( AV281Int_postventawwds_60_int_ccsempresa3), "%", "");
         lV282Int_postventawwds_61_int_nombres3 = StringUtil.Concat( StringUtil.RTrim( AV282Int_postventawwds_61_int_nombres3), "%", "");
         lV283Int_postventawwds_62_int_apellidos3 = StringUtil.Concat( StringUtil.RTrim( AV283Int_postventawwds_62_int_apellidos3), "%", "");
         lV284Int_postventawwds_63_int_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV284Int_postventawwds_63_int_nombreempresa3), "%", "");
         lV285Int_postventawwds_64_int_correo3 = StringUtil.Concat( StringUtil.RTrim( AV285Int_postventawwds_64_int_correo3), "%", "");
         lV293Int_postventawwds_72_int_uploadhora3 = StringUtil.PadR( StringUtil.RTrim( AV293Int_postventawwds_72_int_uploadhora3), 8, "%");
         lV294Int_postventawwds_73_int_sfid3 = StringUtil.PadR( StringUtil.RTrim( AV294Int_postventawwds_73_int_sfid3), 40, "%");
         lV295Int_postventawwds_74_int_vin3 = StringUtil.Concat( StringUtil.RTrim( AV295Int_postventawwds_74_int_vin3), "%", "");
         // Column-filter patterns follow the same rules. Padded fields keep the widths used by the
         // groups (country at 3, group ID at 20), and free-text fields get one '%' appended. The
         // matching _Sel values are left exactly as typed and bound next to their pattern.
         lV296Int_postventawwds_75_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV296Int_postventawwds_75_tftbcountry), 3, "%");
         lV298Int_postventawwds_77_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV298Int_postventawwds_77_tfccsgrupoid), 20, "%");
         lV304Int_postventawwds_83_tfint_tipodocto = StringUtil.PadR( StringUtil.RTrim( AV304Int_postventawwds_83_tfint_tipodocto), 3, "%");
         lV306Int_postventawwds_85_tfint_numero = StringUtil.PadR( StringUtil.RTrim( AV306Int_postventawwds_85_tfint_numero), 12, "%");
         lV308Int_postventawwds_87_tfint_rut = StringUtil.PadR( StringUtil.RTrim( AV308Int_postventawwds_87_tfint_rut), 10, "%");
         lV310Int_postventawwds_89_tfint_ccsnombre = StringUtil.Concat( StringUtil.RTrim( AV310Int_postventawwds_89_tfint_ccsnombre), "%", "");
         lV312Int_postventawwds_91_tfint_ccsempresa = StringUtil.Concat( StringUtil.RTrim( AV312Int_postventawwds_91_tfint_ccsempresa), "%", "");
         lV314Int_postventawwds_93_tfint_nombres = StringUtil.Concat( StringUtil.RTrim( AV314Int_postventawwds_93_tfint_nombres), "%", "");
         // ClienteNORA is filtered only through the column filter. It has no counterpart in the
         // dynamic groups and is padded to 20 characters.
         lV316Int_postventawwds_95_tfint_clientenora = StringUtil.PadR( StringUtil.RTrim( AV316Int_postventawwds_95_tfint_clientenora), 20, "%");
         lV318Int_postventawwds_97_tfint_apellidos = StringUtil.Concat( StringUtil.RTrim( AV318Int_postventawwds_97_tfint_apellidos), "%", "");
         lV320Int_postventawwds_99_tfint_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV320Int_postventawwds_99_tfint_nombreempresa), "%", "");
         lV322Int_postventawwds_101_tfint_correo = StringUtil.Concat( StringUtil.RTrim( AV322Int_postventawwds_101_tfint_correo), "%", "");
         // The upload-hour column filter uses the same width 8 as the group filters for that
         // field.
         lV331Int_postventawwds_110_tfint_uploadhora = StringUtil.PadR( StringUtil.RTrim( AV331Int_postventawwds_110_tfint_uploadhora), 8, "%");
         // This is the last pattern built. The execute(0) call that follows binds a fixed
         // sequence: the group values and patterns in group order, then each column filter as
         // pattern plus _Sel, or as from/to, with the car-advisor collection left out. Numeric
         // values, dates and _Sel values reach the cursor without any change.
         lV333Int_postventawwds_112_tfint_sfid = StringUtil.PadR( StringUtil.RTrim( AV333Int_postventawwds_112_tfint_sfid), 40, "%");
         /* Using cursor P004X2 */
         pr_default.execute(0, new Object[] {lV224Int_postventawwds_3_ccsgrupoid1, lV224Int_postventawwds_3_ccsgrupoid1, AV225Int_postventawwds_4_ccscodigo1, AV225Int_postventawwds_4_ccscodigo1, AV225Int_postventawwds_4_ccscodigo1, AV226Int_postventawwds_5_int_agente1, AV226Int_postventawwds_5_int_agente1, AV226Int_postventawwds_5_int_agente1, lV227Int_postventawwds_6_int_tipodocto1, lV227Int_postventawwds_6_int_tipodocto1, lV228Int_postventawwds_7_int_numero1, lV228Int_postventawwds_7_int_numero1, lV229Int_postventawwds_8_int_rut1, lV229Int_postventawwds_8_int_rut1, lV230Int_postventawwds_9_int_ccsnombre1, lV230Int_postventawwds_9_int_ccsnombre1, lV231Int_postventawwds_10_int_ccsempresa1, lV231Int_postventawwds_10_int_ccsempresa1, lV232Int_postventawwds_11_int_nombres1, lV232Int_postventawwds_11_int_nombres1, lV233Int_postventawwds_12_int_apellidos1, lV233Int_postventawwds_12_int_apellidos1, lV234Int_postventawwds_13_int_nombreempresa1, lV234Int_postventawwds_13_int_nombreempresa1, lV235Int_postventawwds_14_int_correo1, lV235Int_postventawwds_14_int_correo1, AV236Int_postventawwds_15_int_postcaradvisor1, AV237Int_postventawwds_16_int_fechacreacion1, AV237Int_postventawwds_16_int_fechacreacion1, AV237Int_postventawwds_16_int_fechacreacion1, AV237Int_postventawwds_16_int_fechacreacion1, AV238Int_postventawwds_17_int_fechacreacion_to1, AV239Int_postventawwds_18_int_ot_fechacierre1, AV239Int_postventawwds_18_int_ot_fechacierre1, AV239Int_postventawwds_18_int_ot_fechacierre1, AV239Int_postventawwds_18_int_ot_fechacierre1, AV240Int_postventawwds_19_int_ot_fechacierre_to1, AV241Int_postventawwds_20_int_uploadfecha1, AV241Int_postventawwds_20_int_uploadfecha1, AV241Int_postventawwds_20_int_uploadfecha1, AV241Int_postventawwds_20_int_uploadfecha1, AV242Int_postventawwds_21_int_uploadfecha_to1, lV243Int_postventawwds_22_int_uploadhora1, lV243Int_postventawwds_22_int_uploadhora1, lV244Int_postventawwds_23_int_sfid1, lV244Int_postventawwds_23_int_sfid1, lV245Int_postventawwds_24_int_vin1, lV245Int_postventawwds_24_int_vin1, lV249Int_postventawwds_28_ccsgrupoid2, lV249Int_postventawwds_28_ccsgrupoid2, AV250Int_postventawwds_29_ccscodigo2, AV250Int_postventawwds_29_ccscodigo2, AV250Int_postventawwds_29_ccscodigo2, AV251Int_postventawwds_30_int_agente2, AV251Int_postventawwds_30_int_agente2, AV251Int_postventawwds_30_int_agente2, lV252Int_postventawwds_31_int_tipodocto2, lV252Int_postventawwds_31_int_tipodocto2, lV253Int_postventawwds_32_int_numero2, lV253Int_postventawwds_32_int_numero2, lV254Int_postventawwds_33_int_rut2, lV254Int_postventawwds_33_int_rut2, lV255Int_postventawwds_34_int_ccsnombre2, lV255Int_postventawwds_34_int_ccsnombre2, lV256Int_postventawwds_35_int_ccsempresa2, lV256Int_postventawwds_35_int_ccsempresa2, lV257Int_postventawwds_36_int_nombres2, lV257Int_postventawwds_36_int_nombres2, lV258Int_postventawwds_37_int_apellidos2, lV258Int_postventawwds_37_int_apellidos2, lV259Int_postventawwds_38_int_nombreempresa2, lV259Int_postventawwds_38_int_nombreempresa2, lV260Int_postventawwds_39_int_correo2, lV260Int_postventawwds_39_int_correo2, AV261Int_postventawwds_40_int_postcaradvisor2, AV262Int_postventawwds_41_int_fechacreacion2, AV262Int_postventawwds_41_int_fechacreacion2, AV262Int_postventawwds_41_int_fechacreacion2, AV262Int_postventawwds_41_int_fechacreacion2, AV263Int_postventawwds_42_int_fechacreacion_to2, AV264Int_postventawwds_43_int_ot_fechacierre2, AV264Int_postventawwds_43_int_ot_fechacierre2, AV264Int_postventawwds_43_int_ot_fechacierre2, AV264Int_postventawwds_43_int_ot_fechacierre2, AV265Int_postventawwds_44_int_ot_fechacierre_to2, AV266Int_postventawwds_45_int_uploadfecha2, AV266Int_postventawwds_45_int_uploadfecha2, AV266Int_postventawwds_45_int_uploadfecha2, AV266Int_postventawwds_45_int_uploadfecha2, AV267Int_postventawwds_46_int_uploadfecha_to2, lV268Int_postventawwds_47_int_uploadhora2, lV268Int_postventawwds_47_int_uploadhora2, lV269Int_postventawwds_48_int_sfid2, lV269Int_postventawwds_48_int_sfid2, lV270Int_postventawwds_49_int_vin2, lV270Int_postventawwds_49_int_vin2, lV274Int_postventawwds_53_ccsgrupoid3, lV274Int_postventawwds_53_ccsgrupoid3, AV275Int_postventawwds_54_ccscodigo3, AV275Int_postventawwds_54_ccscodigo3, AV275Int_postventawwds_54_ccscodigo3, AV276Int_postventawwds_55_int_agente3, AV276Int_postventawwds_55_int_agente3, AV276Int_postventawwds_55_int_agente3, lV277Int_postventawwds_56_int_tipodocto3, lV277Int_postventawwds_56_int_tipodocto3, lV278Int_postventawwds_57_int_numero3, lV278Int_postventawwds_57_int_numero3, lV279Int_postventawwds_58_int_rut3, lV279Int_postventawwds_58_int_rut3, lV280Int_postventawwds_59_int_ccsnombre3, lV280Int_postventawwds_59_int_ccsnombre3, lV281Int_postventawwds_60_int_ccsempresa3, lV281Int_postventawwds_60_int_ccsempresa3, lV282Int_postventawwds_61_int_nombres3, lV282Int_postventawwds_61_int_nombres3, lV283Int_postventawwds_62_int_apellidos3, lV283Int_postventawwds_62_int_apellidos3, lV284Int_postventawwds_63_int_nombreempresa3, lV284Int_postventawwds_63_int_nombreempresa3, lV285Int_postventawwds_64_int_correo3, lV285Int_postventawwds_64_int_correo3, AV286Int_postventawwds_65_int_postcaradvisor3, AV287Int_postventawwds_66_int_fechacreacion3, AV287Int_postventawwds_66_int_fechacreacion3, AV287Int_postventawwds_66_int_fechacreacion3, AV287Int_postventawwds_66_int_fechacreacion3, AV288Int_postventawwds_67_int_fechacreacion_to3, AV289Int_postventawwds_68_int_ot_fechacierre3, AV289Int_postventawwds_68_int_ot_fechacierre3, AV289Int_postventawwds_68_int_ot_fechacierre3, AV289Int_postventawwds_68_int_ot_fechacierre3, AV290Int_postventawwds_69_int_ot_fechacierre_to3, AV291Int_postventawwds_70_int_uploadfecha3, AV291Int_postventawwds_70_int_uploadfecha3, AV291Int_postventawwds_70_int_uploadfecha3, AV291Int_postventawwds_70_int_uploadfecha3, AV292Int_postventawwds_71_int_uploadfecha_to3, lV293Int_postventawwds_72_int_uploadhora3, lV293Int_postventawwds_72_int_uploadhora3, lV294Int_postventawwds_73_int_sfid3, lV294Int_postventawwds_73_int_sfid3, lV295Int_postventawwds_74_int_vin3, lV295Int_postventawwds_74_int_vin3, lV296Int_postventawwds_75_tftbcountry, AV297Int_postventawwds_76_tftbcountry_sel, lV298Int_postventawwds_77_tfccsgrupoid, AV299Int_postventawwds_78_tfccsgrupoid_sel, AV300Int_postventawwds_79_tfccscodigo, AV301Int_postventawwds_80_tfccscodigo_to, AV302Int_postventawwds_81_tfint_agente, AV303Int_postventawwds_82_tfint_agente_to, lV304Int_postventawwds_83_tfint_tipodocto, AV305Int_postventawwds_84_tfint_tipodocto_sel, lV306Int_postventawwds_85_tfint_numero, AV307Int_postventawwds_86_tfint_numero_sel, lV308Int_postventawwds_87_tfint_rut, AV309Int_postventawwds_88_tfint_rut_sel, lV310Int_postventawwds_89_tfint_ccsnombre, AV311Int_postventawwds_90_tfint_ccsnombre_sel, lV312Int_postventawwds_91_tfint_ccsempresa, AV313Int_postventawwds_92_tfint_ccsempresa_sel, lV314Int_postventawwds_93_tfint_nombres, AV315Int_postventawwds_94_tfint_nombres_sel, lV316Int_postventawwds_95_tfint_clientenora, AV317Int_postventawwds_96_tfint_clientenora_sel, lV318Int_postventawwds_97_tfint_apellidos, AV319Int_postventawwds_98_tfint_apellidos_sel, lV320Int_postventawwds_99_tfint_nombreempresa, AV321Int_postventawwds_100_tfint_nombreempresa_sel, lV322Int_postventawwds_101_tfint_correo, AV323Int_postventawwds_102_tfint_correo_sel, AV325Int_postventawwds_104_tfint_fechacreacion, AV326Int_postventawwds_105_tfint_fechacreacion_to, AV327Int_postventawwds_106_tfint_ot_fechacierre, AV328Int_postventawwds_107_tfint_ot_fechacierre_to, AV329Int_postventawwds_108_tfint_uploadfecha, AV330Int_postventawwds_109_tfint_uploadfecha_to, lV331Int_postventawwds_110_tfint_uploadhora, AV332Int_postventawwds_111_tfint_uploadhora_sel, lV333Int_postventawwds_112_tfint_sfid, AV334Int_postventawwds_113_tfint_sfid_sel});
         // Loops while cursor 0 has a current row. execute leaves it on the first match and
         // readNext at the bottom of the body moves to the next. If no row matches, the body never
         // runs, nothing is written, and the cursor is just closed after the loop.
         while ( pr_default.getStatus(0) != DataStoreProvider.EndOfData )
         {
            // Unpacks the current row. The cursor fills the P004X2_ buffers, and element [0] of
            // each holds this row's value for that column. Columns loaded with an n-prefixed
            // companion have that flag copied right after the value.
            A546INT_ClienteNORA = P004X2_A546INT_ClienteNORA[0];
            n546INT_ClienteNORA = P004X2_n546INT_ClienteNORA[0];
            A1tbCountry = P004X2_A1tbCountry[0];
            A426INT_VIN = P004X2_A426INT_VIN[0];
            n426INT_VIN = P004X2_n426INT_VIN[0];
            A1269INT_SFID = P004X2_A1269INT_SFID[0];
            n1269INT_SFID = P004X2_n1269INT_SFID[0];
            A994INT_UploadHora = P004X2_A994INT_UploadHora[0];
            n994INT_UploadHora = P004X2_n994INT_UploadHora[0];
            A993INT_UploadFecha = P004X2_A993INT_UploadFecha[0];
            n993INT_UploadFecha = P004X2_n993INT_UploadFecha[0];
            A437INT_OT_FechaCierre = P004X2_A437INT_OT_FechaCierre[0];
            n437INT_OT_FechaCierre = P004X2_n437INT_OT_FechaCierre[0];
            A433INT_FechaCreacion = P004X2_A433INT_FechaCreacion[0];
            n433INT_FechaCreacion = P004X2_n433INT_FechaCreacion[0];
            // The car-advisor status code loaded here is the number that the formatting loop later
            // turns into a text label.
            A967INT_POSTCarAdvisor = P004X2_A967INT_POSTCarAdvisor[0];
            n967INT_POSTCarAdvisor = P004X2_n967INT_POSTCarAdvisor[0];
            A420INT_Correo = P004X2_A420INT_Correo[0];
            n420INT_Correo = P004X2_n420INT_Correo[0];
            A419INT_NombreEmpresa = P004X2_A419INT_NombreEmpresa[0];
            n419INT_NombreEmpresa = P004X2_n419INT_NombreEmpresa[0];
            A418INT_Apellidos = P004X2_A418INT_Apellidos[0];
            n418INT_Apellidos = P004X2_n418INT_Apellidos[0];
            A417INT_Nombres = P004X2_A417INT_Nombres[0];
            n417INT_Nombres = P004X2_n417INT_Nombres[0];
            A962INT_CCSEmpresa = P004X2_A962INT_CCSEmpresa[0];
            n962INT_CCSEmpresa = P004X2_n962INT_CCSEmpresa[0];
            A960INT_CCSNombre = P004X2_A960INT_CCSNombre[0];
            n960INT_CCSNombre = P004X2_n960INT_CCSNombre[0];
            // RUT, number, document type, agent, code and group ID are copied without a companion
            // n-prefixed flag, unlike the fields around them.
            A545INT_Rut = P004X2_A545INT_Rut[0];
            A416INT_Numero = P004X2_A416INT_Numero[0];
            A544INT_TipoDocto = P004X2_A544INT_TipoDocto[0];
            A968INT_Agente = P004X2_A968INT_Agente[0];
            A3CCSCodigo = P004X2_A3CCSCodigo[0];
            A2CCSGrupoID = P004X2_A2CCSGrupoID[0];
            // From Giro onward the loaded fields are not among the attributes passed to dynParam.
            // Within this method they are read only by the column formatting below.
            A577INT_Giro = P004X2_A577INT_Giro[0];
            n577INT_Giro = P004X2_n577INT_Giro[0];
            A421INT_TelefonoFijo = P004X2_A421INT_TelefonoFijo[0];
            n421INT_TelefonoFijo = P004X2_n421INT_TelefonoFijo[0];
            A422INT_TelefonoCelular = P004X2_A422INT_TelefonoCelular[0];
            n422INT_TelefonoCelular = P004X2_n422INT_TelefonoCelular[0];
            A423INT_DireccionCompleta = P004X2_A423INT_DireccionCompleta[0];
            n423INT_DireccionCompleta = P004X2_n423INT_DireccionCompleta[0];
            A817INT_Tratamiento = P004X2_A817INT_Tratamiento[0];
            n817INT_Tratamiento = P004X2_n817INT_Tratamiento[0];
            A424INT_Comuna = P004X2_A424INT_Comuna[0];
            n424INT_Comuna = P004X2_n424INT_Comuna[0];
            A425INT_Ciudad = P004X2_A425INT_Ciudad[0];
            n425INT_Ciudad = P004X2_n425INT_Ciudad[0];
            A427INT_Patente = P004X2_A427INT_Patente[0];
            n427INT_Patente = P004X2_n427INT_Patente[0];
            A428INT_Kilometraje = P004X2_A428INT_Kilometraje[0];
            n428INT_Kilometraje = P004X2_n428INT_Kilometraje[0];
            A429INT_CodigoMarca = P004X2_A429INT_CodigoMarca[0];
            n429INT_CodigoMarca = P004X2_n429INT_CodigoMarca[0];
            A430INT_AnoAaK = P004X2_A430INT_AnoAaK[0];
            n430INT_AnoAaK = P004X2_n430INT_AnoAaK[0];
            A431INT_CodigoModelo = P004X2_A431INT_CodigoModelo[0];
            n431INT_CodigoModelo = P004X2_n431INT_CodigoModelo[0];
            A432INT_Version = P004X2_A432INT_Version[0];
            n432INT_Version = P004X2_n432INT_Version[0];
            // Amount fields like this one are written later with two decimals at width 12.
            A442INT_TotalInsumosPanol = P004X2_A442INT_TotalInsumosPanol[0];
            n442INT_TotalInsumosPanol = P004X2_n442INT_TotalInsumosPanol[0];
            A547INT_SIICodigo = P004X2_A547INT_SIICodigo[0];
            n547INT_SIICodigo = P004X2_n547INT_SIICodigo[0];
            A548INT_SIIFolio = P004X2_A548INT_SIIFolio[0];
            n548INT_SIIFolio = P004X2_n548INT_SIIFolio[0];
            A961INT_SIIFecha = P004X2_A961INT_SIIFecha[0];
            n961INT_SIIFecha = P004X2_n961INT_SIIFecha[0];
            A444INT_OT_Tipo = P004X2_A444INT_OT_Tipo[0];
            n444INT_OT_Tipo = P004X2_n444INT_OT_Tipo[0];
            A989OTDestinosID = P004X2_A989OTDestinosID[0];
            n989OTDestinosID = P004X2_n989OTDestinosID[0];
            A581INT_OT_TipoHomologado = P004X2_A581INT_OT_TipoHomologado[0];
            n581INT_OT_TipoHomologado = P004X2_n581INT_OT_TipoHomologado[0];
            A435INT_OT_NombreAsesor = P004X2_A435INT_OT_NombreAsesor[0];
            n435INT_OT_NombreAsesor = P004X2_n435INT_OT_NombreAsesor[0];
            A436INT_OT_NombreTecnico = P004X2_A436INT_OT_NombreTecnico[0];
            n436INT_OT_NombreTecnico = P004X2_n436INT_OT_NombreTecnico[0];
            // The six totals loaded here are each written at width 12 with 2 decimals when their
            // column is visible.
            A945INT_TotalMO = P004X2_A945INT_TotalMO[0];
            n945INT_TotalMO = P004X2_n945INT_TotalMO[0];
            A946INT_TotalRepuesto = P004X2_A946INT_TotalRepuesto[0];
            n946INT_TotalRepuesto = P004X2_n946INT_TotalRepuesto[0];
            A947INT_TotalLubricante = P004X2_A947INT_TotalLubricante[0];
            n947INT_TotalLubricante = P004X2_n947INT_TotalLubricante[0];
            A948INT_TotalAdicional = P004X2_A948INT_TotalAdicional[0];
            n948INT_TotalAdicional = P004X2_n948INT_TotalAdicional[0];
            A949INT_TotalDescuento = P004X2_A949INT_TotalDescuento[0];
            n949INT_TotalDescuento = P004X2_n949INT_TotalDescuento[0];
            A965INT_TotalBruto = P004X2_A965INT_TotalBruto[0];
            n965INT_TotalBruto = P004X2_n965INT_TotalBruto[0];
            A1197INT_SeccionBase = P004X2_A1197INT_SeccionBase[0];
            n1197INT_SeccionBase = P004X2_n1197INT_SeccionBase[0];
            A1198INT_TipoFacturacion = P004X2_A1198INT_TipoFacturacion[0];
            n1198INT_TipoFacturacion = P004X2_n1198INT_TipoFacturacion[0];
            A1201INT_TGT_Marca = P004X2_A1201INT_TGT_Marca[0];
            n1201INT_TGT_Marca = P004X2_n1201INT_TGT_Marca[0];
            A1205INT_TGT_Color = P004X2_A1205INT_TGT_Color[0];
            n1205INT_TGT_Color = P004X2_n1205INT_TGT_Color[0];
            A1202INT_TGT_Modelo = P004X2_A1202INT_TGT_Modelo[0];
            n1202INT_TGT_Modelo = P004X2_n1202INT_TGT_Modelo[0];
            A1206INT_TGT_Motor = P004X2_A1206INT_TGT_Motor[0];
            n1206INT_TGT_Motor = P004X2_n1206INT_TGT_Motor[0];
            A1204INT_TGT_Version = P004X2_A1204INT_TGT_Version[0];
            n1204INT_TGT_Version = P004X2_n1204INT_TGT_Version[0];
            A1203INT_TGT_AaK = P004X2_A1203INT_TGT_AaK[0];
            n1203INT_TGT_AaK = P004X2_n1203INT_TGT_AaK[0];
            // Net total is loaded last but may be written anywhere in the line. Output order
            // follows the column selector, not the order in which fields are loaded here.
            A964INT_TotalNeto = P004X2_A964INT_TotalNeto[0];
            n964INT_TotalNeto = P004X2_n964INT_TotalNeto[0];
            // Each row starts an empty line and a zero visible-column count. The count decides
            // whether a ';' is needed before the next field, so it must be reset per row.
            AV15TextFileLine = "";
            AV25VisibleColumnCount = 0;
            // Routine S172 runs once per row, before any field is formatted. The returnInSub check
            // right after it decides whether the export continues.
            S172( ) ;
            // When the flag is set, the current row is never formatted or written, and neither is
            // any row after it.
            if ( returnInSub )
            {
               // Closes cursor 0 before leaving so it is not left open. Lines already written stay
               // in AV11TextFile.
               pr_default.close(0);
               return;
            }
            // Walks the column selector with a 1-based index from 1 up to Count inclusive, so
            // Item(1) is the first column. Fields in each line follow the selector's order.
            AV335GXV2 = 1;
            while ( AV335GXV2 <= AV16ColumnsSelector.gxTpr_Columns.Count )
            {
               // The name stored in this column entry picks which attribute the branches below
               // write out.
               AV18ColumnsSelector_Column = AV16ColumnsSelector.gxTpr_Columns.Item(AV335GXV2);
               // Hidden columns add nothing, not even a separator. With columns A, B and C where
               // only B is hidden, the line reads 'a;c'.
               if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // The separator goes before each visible field except the first. A line
                  // therefore never starts or ends with ';', and one visible column gives a line
                  // with no ';' at all.
                  if ( AV25VisibleColumnCount > 0 )
                  {
                     AV15TextFileLine += ";";
                  }
                  // Branches are tested by column name in a fixed sequence. A visible column whose
                  // name matches none of them still gets its separator and is still counted, so it
                  // leaves an empty field. With visible columns tbCountry, X and CCSCodigo where X
                  // is unknown, the line holds the country, an empty field and the code, like
                  // 'c;;code'.
                  if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
                  {
                     // Text fields have every ';' replaced by ',' before output, because ';'
                     // separates fields in the line. A value 'a;b' is passed on as 'a,b'. The
                     // replaced text goes to wwp_export_securetext, and its out parameter
                     // GXt_char2 is what gets appended.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1tbCountry, ";", ","), out  GXt_char2) ;
                     // GXt_char2 is one scratch field shared by every text column. It is appended
                     // right after each call, before the next text column's call overwrites it.
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CCSGrupoID") == 0 )
                  {
                     // Group ID is text and gets the same ';' replacement and helper call as
                     // country.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A2CCSGrupoID, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CCSCodigo") == 0 )
                  {
                     // Numeric columns skip the replacement and the helper. Str writes the code as
                     // a 6-character right-aligned string with no decimals, so 42 comes out as
                     // four spaces followed by '42', and those leading blanks end up in the file.
                     AV15TextFileLine += StringUtil.Str( A3CCSCodigo, 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_Agente") == 0 )
                  {
                     // Agent uses the same 6-character, zero-decimal format as the code.
                     AV15TextFileLine += StringUtil.Str( A968INT_Agente, 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TipoDocto") == 0 )
                  {
                     // Document type, number and RUT are text columns and use the
                     // replace-then-helper pattern.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A544INT_TipoDocto, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_Numero") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A416INT_Numero, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_Rut") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A545INT_Rut, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_CCSNombre") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A960INT_CCSNombre, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_CCSEmpresa") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A962INT_CCSEmpresa, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_Nombres") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A417INT_Nombres, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_ClienteNORA") == 0 )
                  {
                     // ClienteNORA is written only when its column is visible. It is treated like
                     // any other text field, with ';' replaced before the helper call.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A546INT_ClienteNORA, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_Apellidos") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A418INT_Apellidos, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_NombreEmpresa") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A419INT_NombreEmpresa, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_Correo") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A420INT_Correo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_POSTCarAdvisor") == 0 )
                  {
                     // Car-advisor status is written as a fixed label chosen by its numeric code,
                     // not as the number. The tests are not in numeric order (4 before 3, 9 before
                     // 7), which changes nothing because each code matches at most one branch. A
                     // code with no branch, such as 10, appends nothing and leaves an empty field
                     // between separators.
                     if ( A967INT_POSTCarAdvisor == 0 )
                     {
                        // Code 0 maps to this label.
                        AV15TextFileLine += "No se ha Enviado";
                     }
                     else if ( A967INT_POSTCarAdvisor == 1 )
                     {
                        AV15TextFileLine += "Se Envio";
                     }
                     else if ( A967INT_POSTCarAdvisor == 2 )
                     {
                        // Worked case: a row with status 2, and visible columns INT_Numero then
                        // INT_POSTCarAdvisor, gives a line of the document number followed by ';No
                        // Cumple'.
                        AV15TextFileLine += "No Cumple";
                     }
                     else if ( A967INT_POSTCarAdvisor == 4 )
                     {
                        AV15TextFileLine += "Sin KVPS";
                     }
                     else if ( A967INT_POSTCarAdvisor == 3 )
                     {
                        AV15TextFileLine += "Error Fecha";
                     }
                     else if ( A967INT_POSTCarAdvisor == 5 )
                     {
                        AV15TextFileLine += "OT Destino Bloqueada";
                     }
                     else if ( A967INT_POSTCarAdvisor == 6 )
                     {
                        AV15TextFileLine += "No Envia por Marca";
                     }
                     else if ( A967INT_POSTCarAdvisor == 9 )
                     {
                        // Code 9 is tested ahead of codes 7 and 8. Only the code value decides
                        // which label is written.
                        AV15TextFileLine += "Homologada";
                     }
                     else if ( A967INT_POSTCarAdvisor == 7 )
                     {
                        AV15TextFileLine += "Para Envio";
                     }
                     else if ( A967INT_POSTCarAdvisor == 8 )
                     {
                        AV15TextFileLine += "Rut CCS";
                     }
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_FechaCreacion") == 0 )
                  {
                     // Dates are rendered by localUtil.DToC with format code 2 and '/' as
                     // separator. The same call and arguments are used for every date column in
                     // the export: creation, closing, upload, SII and TGT_AaK.
                     AV15TextFileLine += context.localUtil.DToC( A433INT_FechaCreacion, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_OT_FechaCierre") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A437INT_OT_FechaCierre, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_UploadFecha") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A993INT_UploadFecha, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_UploadHora") == 0 )
                  {
                     // Upload hour is stored as text here, so it gets the ';' replacement and the
                     // helper call rather than a date or number format.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A994INT_UploadHora, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_VIN") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A426INT_VIN, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalNeto") == 0 )
                  {
                     // Net total is written at width 12 with 2 decimals, so 1234.5 becomes
                     // '1234.50' right-aligned in 12 characters with leading spaces.
                     AV15TextFileLine += StringUtil.Str( A964INT_TotalNeto, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_SFID") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1269INT_SFID, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_Giro") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A577INT_Giro, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TelefonoFijo") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A421INT_TelefonoFijo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TelefonoCelular") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A422INT_TelefonoCelular, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_DireccionCompleta") == 0 )
                  {
                     // The address is the only field that also has line feeds (character 10)
                     // replaced, here by a space, after the ';' replacement. A raw line feed would
                     // otherwise split the row when WriteLine ends the line.
                     AV31NewLine = StringUtil.Chr( 10);
                     // The order is ';' first, then line feeds, and the result of both goes to the
                     // helper. So 'a;b' plus a line feed plus 'c' is passed on as 'a,b c'.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( StringUtil.StringReplace( A423INT_DireccionCompleta, ";", ","), AV31NewLine, " "), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_Tratamiento") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A817INT_Tratamiento, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_Comuna") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A424INT_Comuna, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_Ciudad") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A425INT_Ciudad, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_Patente") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A427INT_Patente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_Kilometraje") == 0 )
                  {
                     // Mileage uses width 6 with no decimals. A value longer than six digits
                     // depends on how Str handles overflow.
                     AV15TextFileLine += StringUtil.Str( A428INT_Kilometraje, 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_CodigoMarca") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A429INT_CodigoMarca, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_AnoAaK") == 0 )
                  {
                     // INT_AnoAaK is written as a 4-character number.
                     AV15TextFileLine += StringUtil.Str( A430INT_AnoAaK, 4, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_CodigoModelo") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A431INT_CodigoModelo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_Version") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A432INT_Version, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalInsumosPanol") == 0 )
                  {
                     // Supply totals use the same 12-wide, 2-decimal format as the other amounts.
                     AV15TextFileLine += StringUtil.Str( A442INT_TotalInsumosPanol, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_SIICodigo") == 0 )
                  {
                     // SII code is written as a 4-character number with no decimals.
                     AV15TextFileLine += StringUtil.Str( A547INT_SIICodigo, 4, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_SIIFolio") == 0 )
                  {
                     // SII folio is written at width 12 with no decimals, so it stays a whole
                     // number.
                     AV15TextFileLine += StringUtil.Str( A548INT_SIIFolio, 12, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_SIIFecha") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A961INT_SIIFecha, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_OT_Tipo") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A444INT_OT_Tipo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTDestinosID") == 0 )
                  {
                     // OTDestinosID is written as a 4-character number.
                     AV15TextFileLine += StringUtil.Str( A989OTDestinosID, 4, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_OT_TipoHomologado") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A581INT_OT_TipoHomologado, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_OT_NombreAsesor") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A435INT_OT_NombreAsesor, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_OT_NombreTecnico") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A436INT_OT_NombreTecnico, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalMO") == 0 )
                  {
                     // Labour, parts, lubricant, additional, discount and gross totals all use
                     // width 12 with 2 decimals. 0 is written as '0.00' with leading spaces.
                     AV15TextFileLine += StringUtil.Str( A945INT_TotalMO, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalRepuesto") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A946INT_TotalRepuesto, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalLubricante") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A947INT_TotalLubricante, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalAdicional") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A948INT_TotalAdicional, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalDescuento") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A949INT_TotalDescuento, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalBruto") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A965INT_TotalBruto, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_SeccionBase") == 0 )
                  {
                     // Section base, billing type and the TGT text fields are plain text columns
                     // with the same ';' replacement and helper call.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1197INT_SeccionBase, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TipoFacturacion") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1198INT_TipoFacturacion, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TGT_Marca") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1201INT_TGT_Marca, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TGT_Color") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1205INT_TGT_Color, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TGT_Modelo") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1202INT_TGT_Modelo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TGT_Motor") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1206INT_TGT_Motor, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TGT_Version") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1204INT_TGT_Version, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "INT_TGT_AaK") == 0 )
                  {
                     // TGT_AaK is written as a date through DToC, while INT_AnoAaK above is
                     // written as a 4-digit number.
                     AV15TextFileLine += context.localUtil.DToC( A1203INT_TGT_AaK, 2, "/");
                  }
                  // Counted for each visible column, matched or not. This keeps the separator rule
                  // consistent even when a column name has no branch.
                  AV25VisibleColumnCount = AV25VisibleColumnCount+1;
               }
               // The index advances for hidden and visible columns alike, so the loop always ends
               // after Count iterations.
               AV335GXV2 = AV335GXV2+1;
            }
            // Routine S182 runs after the line is fully built but before it is written. The check
            // below decides whether the line is kept.
            S182( ) ;
            // When the flag is set here, the current line is dropped without being written, and
            // the export stops.
            if ( returnInSub )
            {
               // Closes cursor 0 on this early exit as well, matching the exit after S172.
               pr_default.close(0);
               return;
            }
            // WriteLine adds the line ending, so each database row becomes exactly one line in the
            // file.
            AV11TextFile.WriteLine(AV15TextFileLine);
            // Moves cursor 0 to the next row; its status is tested again at the top of the loop.
            pr_default.readNext(0);
         }
         // Closes cursor 0 once the last row has been written or when no rows matched.
         pr_default.close(0);
      }

   }

}
