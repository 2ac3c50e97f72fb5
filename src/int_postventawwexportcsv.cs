/*
 * Handles one web request through webExecute: it applies the theme, calls initialize, makes sure a
 * GX_SESSION_ID cookie exists, decrypts that cookie into GXKey, reads the first request parameter,
 * and calls executePrivate only while GxWebError is zero, then calls cleanup. The constructor
 * creates a fresh GxContext and binds five named data stores, so an instance is wired up before
 * webExecute runs. The fields are per-instance state: three numbered groups of dynamic filters
 * plus column filters, numbered copies of those filters, per-row column values with parallel
 * P004X2 arrays, and helpers for a text file, an HTTP response and the session. Implementing
 * IRequiresSessionState gives the handler read and write access to ASP.NET session state.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class int_postventawwexportcsv : GXWebProcedure, IRequiresSessionState {
	   /// <summary>
	   /// Entry point for the request. The order matters: the theme and initialize come first, then
	   /// the cookie and key, then parameter reading, then the guarded executePrivate call, and
	   /// cleanup last.
	   /// </summary>
	   public override void webExecute()
		{
			// The theme is set here and again in the constructor, so it holds even if the
			// context's default was changed between construction and this call.
			context.SetDefaultTheme("WorkWithPlusTheme");
			// initialize is called before any cookie or parameter work, so anything it prepares is
			// ready for the steps below.
			initialize();
			// The cookie value is right-trimmed before the emptiness check, so a value of only
			// spaces counts as missing and leads to a new cookie.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				// The new cookie value is the encryption key encrypted with the server key. Its
				// arguments are an empty path, DateTime.MinValue as expiry, an empty domain and a
				// secure flag taken from GetHttpSecure.
				context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey(), Crypto.GetServerKey()), "", DateTime.MinValue, "", (short)(context.GetHttpSecure()));
			}
			// The key comes from whatever GX_SESSION_ID holds at this point, decrypted with the
			// same server key used for encryption above. A cookie written on an earlier request
			// and one written just now follow the same path.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey());
			// nGotPars starts at zero as a field default, so a fresh instance takes this branch
			// unless something sets it before this point.
			if ( nGotPars == 0 )
			{
				// Clears entryPointCalled before parameters are read, so the value from any
				// earlier use of the instance does not carry over.
				entryPointCalled = false;
				// Takes only the first request parameter; any later parameters are not read in
				// this method.
				gxfirstwebparm = GetNextPar( );
				// Records, once per parameter read, whether JavaScript output is enabled.
				toggleJsOutput = isJsOutputEnabled( );
			}
			// Any nonzero GxWebError left by the earlier steps skips the export, but cleanup below
			// still runs.
			if ( GxWebError == 0 )
			{
				// The work runs only after the key and the first parameter are in place.
				executePrivate();
			}
			// Runs after the guarded step on both paths. There is no try/finally, so an exception
			// thrown earlier in this method skips it.
			cleanup();
		}

		/// <summary>
		/// Builds a ready instance: a new context, loaded data stores, the five named store
		/// handles, the main flag and the theme.
		/// </summary>
		public int_postventawwexportcsv( )
		{
			// Each instance gets its own GxContext, so request state is not shared between
			// handlers.
			context = new GxContext( );
			// The stores must be loaded into the context before the GetDataStore lookups below, or
			// those lookups would have nothing to find.
			DataStoreUtil.LoadDataStores( context);
			// Five stores are looked up by name, and each handle is kept in its own ds field for
			// later use.
			dsEvvorioReport = this.context.GetDataStore("EvvorioReport");
			dsAzure = this.context.GetDataStore("Azure");
			dsActa = this.context.GetDataStore("Acta");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			// Marks this instance as the main program of the request.
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Response object and text file handles used during the export. Neither is assigned in
		/// this file.
		/// </summary>
		private GeneXus.Http.Server.GxHttpResponse AV28HttpResponse ;
		private GxFile AV11TextFile ;
		/// <summary>
		/// Read in webExecute to decide whether the first request parameter still needs to be read.
		/// Nothing here assigns it, so it stays zero on a fresh instance.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Checked before executePrivate, where zero means no error so far.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Each nNNN flag shares its name with a P004X2_nNNN bool array and an ANNN value field,
		/// forming a flag, array and value trio for that column.
		/// </summary>
		private bool n546INT_ClienteNORA ;
		private bool n426INT_VIN ;
		private bool n1269INT_SFID ;
		private bool n994INT_UploadHora ;
		private bool n993INT_UploadFecha ;
		private bool n437INT_OT_FechaCierre ;
		private bool n433INT_FechaCreacion ;
		private bool n967INT_POSTCarAdvisor ;
		private bool n420INT_Correo ;
		private bool n419INT_NombreEmpresa ;
		private bool n418INT_Apellidos ;
		private bool n417INT_Nombres ;
		private bool n962INT_CCSEmpresa ;
		private bool n960INT_CCSNombre ;
		private bool n577INT_Giro ;
		private bool n421INT_TelefonoFijo ;
		private bool n422INT_TelefonoCelular ;
		private bool n423INT_DireccionCompleta ;
		private bool n817INT_Tratamiento ;
		private bool n424INT_Comuna ;
		private bool n425INT_Ciudad ;
		private bool n427INT_Patente ;
		private bool n428INT_Kilometraje ;
		private bool n429INT_CodigoMarca ;
		private bool n430INT_AnoAaK ;
		private bool n431INT_CodigoModelo ;
		private bool n432INT_Version ;
		private bool n442INT_TotalInsumosPanol ;
		private bool n547INT_SIICodigo ;
		private bool n548INT_SIIFolio ;
		private bool n961INT_SIIFecha ;
		private bool n444INT_OT_Tipo ;
		private bool n989OTDestinosID ;
		private bool n581INT_OT_TipoHomologado ;
		private bool n435INT_OT_NombreAsesor ;
		private bool n436INT_OT_NombreTecnico ;
		private bool n945INT_TotalMO ;
		private bool n946INT_TotalRepuesto ;
		private bool n947INT_TotalLubricante ;
		private bool n948INT_TotalAdicional ;
		private bool n949INT_TotalDescuento ;
		private bool n965INT_TotalBruto ;
		private bool n1197INT_SeccionBase ;
		private bool n1198INT_TipoFacturacion ;
		private bool n1201INT_TGT_Marca ;
		private bool n1205INT_TGT_Color ;
		private bool n1202INT_TGT_Modelo ;
		private bool n1206INT_TGT_Motor ;
		private bool n1204INT_TGT_Version ;
		private bool n1203INT_TGT_AaK ;
		private bool n964INT_TotalNeto ;
		/// <summary>
		/// Parallel arrays, one per column, typed to match the ANNN fields. Columns with a P004X2_n
		/// bool array come in pairs. A1tbCountry, A545INT_Rut, A416INT_Numero, A544INT_TipoDocto,
		/// A968INT_Agente, A3CCSCodigo and A2CCSGrupoID have no such array and no nNNN flag.
		/// </summary>
		private string[] P004X2_A546INT_ClienteNORA ;
		private bool[] P004X2_n546INT_ClienteNORA ;
		private string[] P004X2_A1tbCountry ;
		private string[] P004X2_A426INT_VIN ;
		private bool[] P004X2_n426INT_VIN ;
		private string[] P004X2_A1269INT_SFID ;
		private bool[] P004X2_n1269INT_SFID ;
		private string[] P004X2_A994INT_UploadHora ;
		private bool[] P004X2_n994INT_UploadHora ;
		private DateTime[] P004X2_A993INT_UploadFecha ;
		private bool[] P004X2_n993INT_UploadFecha ;
		private DateTime[] P004X2_A437INT_OT_FechaCierre ;
		private bool[] P004X2_n437INT_OT_FechaCierre ;
		private DateTime[] P004X2_A433INT_FechaCreacion ;
		private bool[] P004X2_n433INT_FechaCreacion ;
		private short[] P004X2_A967INT_POSTCarAdvisor ;
		private bool[] P004X2_n967INT_POSTCarAdvisor ;
		private string[] P004X2_A420INT_Correo ;
		private bool[] P004X2_n420INT_Correo ;
		private string[] P004X2_A419INT_NombreEmpresa ;
		private bool[] P004X2_n419INT_NombreEmpresa ;
		private string[] P004X2_A418INT_Apellidos ;
		private bool[] P004X2_n418INT_Apellidos ;
		private string[] P004X2_A417INT_Nombres ;
		private bool[] P004X2_n417INT_Nombres ;
		private string[] P004X2_A962INT_CCSEmpresa ;
		private bool[] P004X2_n962INT_CCSEmpresa ;
		private string[] P004X2_A960INT_CCSNombre ;
		private bool[] P004X2_n960INT_CCSNombre ;
		private string[] P004X2_A545INT_Rut ;
		private string[] P004X2_A416INT_Numero ;
		private string[] P004X2_A544INT_TipoDocto ;
		private int[] P004X2_A968INT_Agente ;
		private int[] P004X2_A3CCSCodigo ;
		private string[] P004X2_A2CCSGrupoID ;
		private string[] P004X2_A577INT_Giro ;
		private bool[] P004X2_n577INT_Giro ;
		private string[] P004X2_A421INT_TelefonoFijo ;
		private bool[] P004X2_n421INT_TelefonoFijo ;
		private string[] P004X2_A422INT_TelefonoCelular ;
		private bool[] P004X2_n422INT_TelefonoCelular ;
		private string[] P004X2_A423INT_DireccionCompleta ;
		private bool[] P004X2_n423INT_DireccionCompleta ;
		private string[] P004X2_A817INT_Tratamiento ;
		private bool[] P004X2_n817INT_Tratamiento ;
		private string[] P004X2_A424INT_Comuna ;
		private bool[] P004X2_n424INT_Comuna ;
		private string[] P004X2_A425INT_Ciudad ;
		private bool[] P004X2_n425INT_Ciudad ;
		private string[] P004X2_A427INT_Patente ;
		private bool[] P004X2_n427INT_Patente ;
		private int[] P004X2_A428INT_Kilometraje ;
		private bool[] P004X2_n428INT_Kilometraje ;
		private string[] P004X2_A429INT_CodigoMarca ;
		private bool[] P004X2_n429INT_CodigoMarca ;
		private short[] P004X2_A430INT_AnoAaK ;
		private bool[] P004X2_n430INT_AnoAaK ;
		private string[] P004X2_A431INT_CodigoModelo ;
		private bool[] P004X2_n431INT_CodigoModelo ;
		private string[] P004X2_A432INT_Version ;
		private bool[] P004X2_n432INT_Version ;
		private decimal[] P004X2_A442INT_TotalInsumosPanol ;
		private bool[] P004X2_n442INT_TotalInsumosPanol ;
		private short[] P004X2_A547INT_SIICodigo ;
		private bool[] P004X2_n547INT_SIICodigo ;
		private long[] P004X2_A548INT_SIIFolio ;
		private bool[] P004X2_n548INT_SIIFolio ;
		private DateTime[] P004X2_A961INT_SIIFecha ;
		private bool[] P004X2_n961INT_SIIFecha ;
		private string[] P004X2_A444INT_OT_Tipo ;
		private bool[] P004X2_n444INT_OT_Tipo ;
		private short[] P004X2_A989OTDestinosID ;
		private bool[] P004X2_n989OTDestinosID ;
		private string[] P004X2_A581INT_OT_TipoHomologado ;
		private bool[] P004X2_n581INT_OT_TipoHomologado ;
		private string[] P004X2_A435INT_OT_NombreAsesor ;
		private bool[] P004X2_n435INT_OT_NombreAsesor ;
		private string[] P004X2_A436INT_OT_NombreTecnico ;
		private bool[] P004X2_n436INT_OT_NombreTecnico ;
		private decimal[] P004X2_A945INT_TotalMO ;
		private bool[] P004X2_n945INT_TotalMO ;
		private decimal[] P004X2_A946INT_TotalRepuesto ;
		private bool[] P004X2_n946INT_TotalRepuesto ;
		private decimal[] P004X2_A947INT_TotalLubricante ;
		private bool[] P004X2_n947INT_TotalLubricante ;
		private decimal[] P004X2_A948INT_TotalAdicional ;
		private bool[] P004X2_n948INT_TotalAdicional ;
		private decimal[] P004X2_A949INT_TotalDescuento ;
		private bool[] P004X2_n949INT_TotalDescuento ;
		private decimal[] P004X2_A965INT_TotalBruto ;
		private bool[] P004X2_n965INT_TotalBruto ;
		private string[] P004X2_A1197INT_SeccionBase ;
		private bool[] P004X2_n1197INT_SeccionBase ;
		private string[] P004X2_A1198INT_TipoFacturacion ;
		private bool[] P004X2_n1198INT_TipoFacturacion ;
		private string[] P004X2_A1201INT_TGT_Marca ;
		private bool[] P004X2_n1201INT_TGT_Marca ;
		private string[] P004X2_A1205INT_TGT_Color ;
		private bool[] P004X2_n1205INT_TGT_Color ;
		private string[] P004X2_A1202INT_TGT_Modelo ;
		private bool[] P004X2_n1202INT_TGT_Modelo ;
		private string[] P004X2_A1206INT_TGT_Motor ;
		private bool[] P004X2_n1206INT_TGT_Motor ;
		private string[] P004X2_A1204INT_TGT_Version ;
		private bool[] P004X2_n1204INT_TGT_Version ;
		private DateTime[] P004X2_A1203INT_TGT_AaK ;
		private bool[] P004X2_n1203INT_TGT_AaK ;
		private decimal[] P004X2_A964INT_TotalNeto ;
		private bool[] P004X2_n964INT_TotalNeto ;
		/// <summary>
		/// Work-with context and column selector objects. The Aux selector is a second instance of
		/// the same type, so two selector states can be held at once.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV16ColumnsSelector ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV17ColumnsSelectorAux ;
		/// <summary>
		/// Single-column element of the same selector type used for each column.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV18ColumnsSelector_Column ;
		/// <summary>
		/// Declared as long. Nothing in this file shows how it is set.
		/// </summary>
		private long AV25VisibleColumnCount ;
		/// <summary>
		/// Holds one line of text for the file.
		/// </summary>
		private string AV15TextFileLine ;
		/// <summary>
		/// The selector as XML text, alongside a separate string named for a user custom value.
		/// </summary>
		private string AV19ColumnsSelectorXML ;
		private string AV21UserCustomValue ;
		/// <summary>
		/// Two collections of short values named for POSTCarAdvisor. Their element type matches
		/// A967INT_POSTCarAdvisor, and AV324 has its own Count field further down.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<short> AV324Int_postventawwds_103_tfint_postcaradvisor_sels ;
		private GeneXus.Utils.GxSimpleCollection<short> AV203TFINT_POSTCarAdvisor_Sels ;
		/// <summary>
		/// String form named for the same POSTCarAdvisor selections, next to the collection fields.
		/// </summary>
		private string AV202TFINT_POSTCarAdvisor_SelsJson ;
		/// <summary>
		/// Grid state object, with a filter value item and a dynamic filter item of its nested
		/// types.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV45GridState ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV46GridStateFilterValue ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV43GridStateDynamicFilter ;
		/// <summary>
		/// Authorization result, file name and random number fields for the export.
		/// </summary>
		private bool AV8IsAuthorized ;
		private string AV12Filename ;
		/// <summary>
		/// Dynamic filter group 1. An operator and a POSTCarAdvisor value are held for each of
		/// groups 1, 2 and 3, and the numeric suffix picks the group.
		/// </summary>
		private short AV33DynamicFiltersOperator1 ;
		private short AV174INT_POSTCarAdvisor1 ;
		private short AV37DynamicFiltersOperator2 ;
		private short AV186INT_POSTCarAdvisor2 ;
		private short AV41DynamicFiltersOperator3 ;
		private short AV198INT_POSTCarAdvisor3 ;
		/// <summary>
		/// Each group has a selector string followed by its text filter values. The suffix 1, 2 or
		/// 3 ties each value to its group.
		/// </summary>
		private string AV32DynamicFiltersSelector1 ;
		private string AV115INT_CCSNombre1 ;
		private string AV168INT_CCSEmpresa1 ;
		private string AV34INT_Nombres1 ;
		private string AV170INT_Apellidos1 ;
		private string AV171INT_NombreEmpresa1 ;
		private string AV173INT_Correo1 ;
		private string AV215INT_VIN1 ;
		private string AV36DynamicFiltersSelector2 ;
		private string AV116INT_CCSNombre2 ;
		private string AV180INT_CCSEmpresa2 ;
		private string AV38INT_Nombres2 ;
		private string AV182INT_Apellidos2 ;
		private string AV183INT_NombreEmpresa2 ;
		private string AV185INT_Correo2 ;
		private string AV216INT_VIN2 ;
		private string AV40DynamicFiltersSelector3 ;
		private string AV117INT_CCSNombre3 ;
		private string AV192INT_CCSEmpresa3 ;
		private string AV42INT_Nombres3 ;
		private string AV194INT_Apellidos3 ;
		private string AV195INT_NombreEmpresa3 ;
		private string AV197INT_Correo3 ;
		private string AV217INT_VIN3 ;
		/// <summary>
		/// Group and document key filters per group: CCSGrupoID, TipoDocto, Numero and Rut as
		/// strings. CCSCodigo and INT_Agente are ints declared further down.
		/// </summary>
		private string AV157CCSGrupoID1 ;
		private string AV166INT_TipoDocto1 ;
		private string AV154INT_Numero1 ;
		private string AV167INT_Rut1 ;
		private string AV158CCSGrupoID2 ;
		private string AV178INT_TipoDocto2 ;
		private string AV155INT_Numero2 ;
		private string AV179INT_Rut2 ;
		private string AV159CCSGrupoID3 ;
		private string AV190INT_TipoDocto3 ;
		private string AV156INT_Numero3 ;
		private string AV191INT_Rut3 ;
		/// <summary>
		/// Date filters come in from and to pairs per group. For example, AV204INT_FechaCreacion1
		/// with AV205INT_FechaCreacion_To1 bounds creation dates for group 1.
		/// </summary>
		private DateTime AV204INT_FechaCreacion1 ;
		private DateTime AV205INT_FechaCreacion_To1 ;
		private DateTime AV206INT_FechaCreacion2 ;
		private DateTime AV207INT_FechaCreacion_To2 ;
		private DateTime AV208INT_FechaCreacion3 ;
		private DateTime AV209INT_FechaCreacion_To3 ;
		/// <summary>
		/// Closing date and upload date ranges per group, each followed by an upload hour string
		/// and an SFID string for the same group.
		/// </summary>
		private DateTime AV148INT_OT_FechaCierre1 ;
		private DateTime AV149INT_OT_FechaCierre_To1 ;
		private DateTime AV175INT_UploadFecha1 ;
		private DateTime AV176INT_UploadFecha_To1 ;
		private string AV177INT_UploadHora1 ;
		private string AV212INT_SFID1 ;
		private DateTime AV150INT_OT_FechaCierre2 ;
		private DateTime AV151INT_OT_FechaCierre_To2 ;
		private DateTime AV187INT_UploadFecha2 ;
		private DateTime AV188INT_UploadFecha_To2 ;
		private string AV189INT_UploadHora2 ;
		private string AV213INT_SFID2 ;
		private DateTime AV152INT_OT_FechaCierre3 ;
		private DateTime AV153INT_OT_FechaCierre_To3 ;
		private DateTime AV199INT_UploadFecha3 ;
		private DateTime AV200INT_UploadFecha_To3 ;
		private string AV201INT_UploadHora3 ;
		private string AV214INT_SFID3 ;
		/// <summary>
		/// Numbered copies of the group filters. The number after Int_postventawwds runs 1 to 24
		/// for group 1, 26 to 49 for group 2 and 51 to 74 for group 3. Numbers 25 and 50 are the
		/// enabled flags for groups 2 and 3, declared further down.
		/// </summary>
		private short AV223Int_postventawwds_2_dynamicfiltersoperator1 ;
		private short AV236Int_postventawwds_15_int_postcaradvisor1 ;
		private string AV222Int_postventawwds_1_dynamicfiltersselector1 ;
		private string AV224Int_postventawwds_3_ccsgrupoid1 ;
		private int AV225Int_postventawwds_4_ccscodigo1 ;
		private int AV226Int_postventawwds_5_int_agente1 ;
		private string AV227Int_postventawwds_6_int_tipodocto1 ;
		private string AV228Int_postventawwds_7_int_numero1 ;
		private string AV229Int_postventawwds_8_int_rut1 ;
		private string AV230Int_postventawwds_9_int_ccsnombre1 ;
		private string AV231Int_postventawwds_10_int_ccsempresa1 ;
		private string AV232Int_postventawwds_11_int_nombres1 ;
		private string AV233Int_postventawwds_12_int_apellidos1 ;
		private string AV234Int_postventawwds_13_int_nombreempresa1 ;
		private string AV235Int_postventawwds_14_int_correo1 ;
		private string AV245Int_postventawwds_24_int_vin1 ;
		private DateTime AV237Int_postventawwds_16_int_fechacreacion1 ;
		private DateTime AV238Int_postventawwds_17_int_fechacreacion_to1 ;
		private DateTime AV239Int_postventawwds_18_int_ot_fechacierre1 ;
		private DateTime AV240Int_postventawwds_19_int_ot_fechacierre_to1 ;
		private DateTime AV241Int_postventawwds_20_int_uploadfecha1 ;
		private DateTime AV242Int_postventawwds_21_int_uploadfecha_to1 ;
		private string AV243Int_postventawwds_22_int_uploadhora1 ;
		private string AV244Int_postventawwds_23_int_sfid1 ;
		private short AV248Int_postventawwds_27_dynamicfiltersoperator2 ;
		private short AV261Int_postventawwds_40_int_postcaradvisor2 ;
		private string AV247Int_postventawwds_26_dynamicfiltersselector2 ;
		private string AV249Int_postventawwds_28_ccsgrupoid2 ;
		private int AV250Int_postventawwds_29_ccscodigo2 ;
		private int AV251Int_postventawwds_30_int_agente2 ;
		private string AV252Int_postventawwds_31_int_tipodocto2 ;
		private string AV253Int_postventawwds_32_int_numero2 ;
		private string AV254Int_postventawwds_33_int_rut2 ;
		private string AV255Int_postventawwds_34_int_ccsnombre2 ;
		private string AV256Int_postventawwds_35_int_ccsempresa2 ;
		private string AV257Int_postventawwds_36_int_nombres2 ;
		private string AV258Int_postventawwds_37_int_apellidos2 ;
		private string AV259Int_postventawwds_38_int_nombreempresa2 ;
		private string AV260Int_postventawwds_39_int_correo2 ;
		private string AV270Int_postventawwds_49_int_vin2 ;
		private DateTime AV262Int_postventawwds_41_int_fechacreacion2 ;
		private DateTime AV263Int_postventawwds_42_int_fechacreacion_to2 ;
		private DateTime AV264Int_postventawwds_43_int_ot_fechacierre2 ;
		private DateTime AV265Int_postventawwds_44_int_ot_fechacierre_to2 ;
		private DateTime AV266Int_postventawwds_45_int_uploadfecha2 ;
		private DateTime AV267Int_postventawwds_46_int_uploadfecha_to2 ;
		private string AV268Int_postventawwds_47_int_uploadhora2 ;
		private string AV269Int_postventawwds_48_int_sfid2 ;
		private short AV273Int_postventawwds_52_dynamicfiltersoperator3 ;
		private short AV286Int_postventawwds_65_int_postcaradvisor3 ;
		private string AV272Int_postventawwds_51_dynamicfiltersselector3 ;
		private string AV274Int_postventawwds_53_ccsgrupoid3 ;
		private int AV275Int_postventawwds_54_ccscodigo3 ;
		private int AV276Int_postventawwds_55_int_agente3 ;
		private string AV277Int_postventawwds_56_int_tipodocto3 ;
		private string AV278Int_postventawwds_57_int_numero3 ;
		private string AV279Int_postventawwds_58_int_rut3 ;
		private string AV280Int_postventawwds_59_int_ccsnombre3 ;
		private string AV281Int_postventawwds_60_int_ccsempresa3 ;
		private string AV282Int_postventawwds_61_int_nombres3 ;
		private string AV283Int_postventawwds_62_int_apellidos3 ;
		private string AV284Int_postventawwds_63_int_nombreempresa3 ;
		private string AV285Int_postventawwds_64_int_correo3 ;
		private string AV295Int_postventawwds_74_int_vin3 ;
		private DateTime AV287Int_postventawwds_66_int_fechacreacion3 ;
		private DateTime AV288Int_postventawwds_67_int_fechacreacion_to3 ;
		private DateTime AV289Int_postventawwds_68_int_ot_fechacierre3 ;
		private DateTime AV290Int_postventawwds_69_int_ot_fechacierre_to3 ;
		private DateTime AV291Int_postventawwds_70_int_uploadfecha3 ;
		private DateTime AV292Int_postventawwds_71_int_uploadfecha_to3 ;
		private string AV293Int_postventawwds_72_int_uploadhora3 ;
		private string AV294Int_postventawwds_73_int_sfid3 ;
		/// <summary>
		/// Column filters come in pairs: a numbered copy, suffixes 75 to 113, declared next to the
		/// TF field it mirrors. Numeric and date filters have a From and a _To pair, and text
		/// filters have a free value and a _Sel value.
		/// </summary>
		private int AV300Int_postventawwds_79_tfccscodigo ;
		private int AV51TFCCSCodigo ;
		private int AV301Int_postventawwds_80_tfccscodigo_to ;
		private int AV52TFCCSCodigo_To ;
		private int AV302Int_postventawwds_81_tfint_agente ;
		private int AV134TFINT_Agente ;
		private int AV303Int_postventawwds_82_tfint_agente_to ;
		private int AV135TFINT_Agente_To ;
		private string AV299Int_postventawwds_78_tfccsgrupoid_sel ;
		private string AV50TFCCSGrupoID_Sel ;
		private string AV298Int_postventawwds_77_tfccsgrupoid ;
		private string AV49TFCCSGrupoID ;
		/// <summary>
		/// Count field kept beside the AV324 collection of the same name.
		/// </summary>
		private int AV324Int_postventawwds_103_tfint_postcaradvisor_sels_Count ;
		private DateTime AV325Int_postventawwds_104_tfint_fechacreacion ;
		private DateTime AV97TFINT_FechaCreacion ;
		private DateTime AV326Int_postventawwds_105_tfint_fechacreacion_to ;
		private DateTime AV98TFINT_FechaCreacion_To ;
		private DateTime AV327Int_postventawwds_106_tfint_ot_fechacierre ;
		private DateTime AV113TFINT_OT_FechaCierre ;
		private DateTime AV328Int_postventawwds_107_tfint_ot_fechacierre_to ;
		private DateTime AV114TFINT_OT_FechaCierre_To ;
		private DateTime AV329Int_postventawwds_108_tfint_uploadfecha ;
		private DateTime AV142TFINT_UploadFecha ;
		private DateTime AV330Int_postventawwds_109_tfint_uploadfecha_to ;
		private DateTime AV143TFINT_UploadFecha_To ;
		private string AV331Int_postventawwds_110_tfint_uploadhora ;
		private string AV144TFINT_UploadHora ;
		private string AV332Int_postventawwds_111_tfint_uploadhora_sel ;
		private string AV145TFINT_UploadHora_Sel ;
		private string AV333Int_postventawwds_112_tfint_sfid ;
		private string AV210TFINT_SFID ;
		private string AV334Int_postventawwds_113_tfint_sfid_sel ;
		private string AV211TFINT_SFID_Sel ;
		private string AV296Int_postventawwds_75_tftbcountry ;
		private string AV47TFtbCountry ;
		private string AV297Int_postventawwds_76_tftbcountry_sel ;
		private string AV48TFtbCountry_Sel ;
		private string AV304Int_postventawwds_83_tfint_tipodocto ;
		private string AV53TFINT_TipoDocto ;
		private string AV305Int_postventawwds_84_tfint_tipodocto_sel ;
		private string AV54TFINT_TipoDocto_Sel ;
		private string AV306Int_postventawwds_85_tfint_numero ;
		private string AV55TFINT_Numero ;
		private string AV307Int_postventawwds_86_tfint_numero_sel ;
		private string AV56TFINT_Numero_Sel ;
		private string AV308Int_postventawwds_87_tfint_rut ;
		private string AV57TFINT_Rut ;
		private string AV309Int_postventawwds_88_tfint_rut_sel ;
		private string AV58TFINT_Rut_Sel ;
		private string AV310Int_postventawwds_89_tfint_ccsnombre ;
		private string AV118TFINT_CCSNombre ;
		private string AV311Int_postventawwds_90_tfint_ccsnombre_sel ;
		private string AV119TFINT_CCSNombre_Sel ;
		private string AV312Int_postventawwds_91_tfint_ccsempresa ;
		private string AV120TFINT_CCSEmpresa ;
		private string AV313Int_postventawwds_92_tfint_ccsempresa_sel ;
		private string AV121TFINT_CCSEmpresa_Sel ;
		private string AV314Int_postventawwds_93_tfint_nombres ;
		private string AV59TFINT_Nombres ;
		private string AV315Int_postventawwds_94_tfint_nombres_sel ;
		private string AV60TFINT_Nombres_Sel ;
		private string AV318Int_postventawwds_97_tfint_apellidos ;
		private string AV63TFINT_Apellidos ;
		private string AV319Int_postventawwds_98_tfint_apellidos_sel ;
		private string AV64TFINT_Apellidos_Sel ;
		private string AV320Int_postventawwds_99_tfint_nombreempresa ;
		private string AV65TFINT_NombreEmpresa ;
		private string AV321Int_postventawwds_100_tfint_nombreempresa_sel ;
		private string AV66TFINT_NombreEmpresa_Sel ;
		private string AV322Int_postventawwds_101_tfint_correo ;
		private string AV69TFINT_Correo ;
		private string AV323Int_postventawwds_102_tfint_correo_sel ;
		private string AV70TFINT_Correo_Sel ;
		private string AV316Int_postventawwds_95_tfint_clientenora ;
		private string AV61TFINT_ClienteNORA ;
		private string AV317Int_postventawwds_96_tfint_clientenora_sel ;
		private string AV62TFINT_ClienteNORA_Sel ;
		/// <summary>
		/// Newline text, the session handle and an error message string for the export.
		/// </summary>
		private string AV31NewLine ;
		private GeneXus.Http.IGxSession AV20Session ;
		private string AV13ErrorMessage ;
		/// <summary>
		/// lV-prefixed strings exist only for the free-text filters. Date, numeric and _Sel filters
		/// have no lV counterpart.
		/// </summary>
		private string lV230Int_postventawwds_9_int_ccsnombre1 ;
		private string lV231Int_postventawwds_10_int_ccsempresa1 ;
		private string lV232Int_postventawwds_11_int_nombres1 ;
		private string lV233Int_postventawwds_12_int_apellidos1 ;
		private string lV234Int_postventawwds_13_int_nombreempresa1 ;
		private string lV235Int_postventawwds_14_int_correo1 ;
		private string lV245Int_postventawwds_24_int_vin1 ;
		private string lV255Int_postventawwds_34_int_ccsnombre2 ;
		private string lV256Int_postventawwds_35_int_ccsempresa2 ;
		private string lV257Int_postventawwds_36_int_nombres2 ;
		private string lV258Int_postventawwds_37_int_apellidos2 ;
		private string lV259Int_postventawwds_38_int_nombreempresa2 ;
		private string lV260Int_postventawwds_39_int_correo2 ;
		private string lV270Int_postventawwds_49_int_vin2 ;
		private string lV280Int_postventawwds_59_int_ccsnombre3 ;
		private string lV281Int_postventawwds_60_int_ccsempresa3 ;
		private string lV282Int_postventawwds_61_int_nombres3 ;
		private string lV283Int_postventawwds_62_int_apellidos3 ;
		private string lV284Int_postventawwds_63_int_nombreempresa3 ;
		private string lV285Int_postventawwds_64_int_correo3 ;
		private string lV295Int_postventawwds_74_int_vin3 ;
		private string lV224Int_postventawwds_3_ccsgrupoid1 ;
		private string lV227Int_postventawwds_6_int_tipodocto1 ;
		private string lV228Int_postventawwds_7_int_numero1 ;
		private string lV229Int_postventawwds_8_int_rut1 ;
		private string lV243Int_postventawwds_22_int_uploadhora1 ;
		private string lV244Int_postventawwds_23_int_sfid1 ;
		private string lV249Int_postventawwds_28_ccsgrupoid2 ;
		private string lV252Int_postventawwds_31_int_tipodocto2 ;
		private string lV253Int_postventawwds_32_int_numero2 ;
		private string lV254Int_postventawwds_33_int_rut2 ;
		private string lV268Int_postventawwds_47_int_uploadhora2 ;
		private string lV269Int_postventawwds_48_int_sfid2 ;
		private string lV274Int_postventawwds_53_ccsgrupoid3 ;
		private string lV277Int_postventawwds_56_int_tipodocto3 ;
		private string lV278Int_postventawwds_57_int_numero3 ;
		private string lV279Int_postventawwds_58_int_rut3 ;
		private string lV293Int_postventawwds_72_int_uploadhora3 ;
		private string lV294Int_postventawwds_73_int_sfid3 ;
		private string lV310Int_postventawwds_89_tfint_ccsnombre ;
		private string lV312Int_postventawwds_91_tfint_ccsempresa ;
		private string lV314Int_postventawwds_93_tfint_nombres ;
		private string lV318Int_postventawwds_97_tfint_apellidos ;
		private string lV320Int_postventawwds_99_tfint_nombreempresa ;
		private string lV322Int_postventawwds_101_tfint_correo ;
		private string lV296Int_postventawwds_75_tftbcountry ;
		private string lV298Int_postventawwds_77_tfccsgrupoid ;
		private string lV304Int_postventawwds_83_tfint_tipodocto ;
		private string lV306Int_postventawwds_85_tfint_numero ;
		private string lV308Int_postventawwds_87_tfint_rut ;
		private string lV316Int_postventawwds_95_tfint_clientenora ;
		private string lV331Int_postventawwds_110_tfint_uploadhora ;
		private string lV333Int_postventawwds_112_tfint_sfid ;
		/// <summary>
		/// Current-row values, one field per column. Each has the same type as the P004X2_A array
		/// of the same name.
		/// </summary>
		private string A960INT_CCSNombre ;
		private string A962INT_CCSEmpresa ;
		private string A417INT_Nombres ;
		private string A418INT_Apellidos ;
		private string A419INT_NombreEmpresa ;
		private string A420INT_Correo ;
		private string A426INT_VIN ;
		private string A545INT_Rut ;
		private string A416INT_Numero ;
		private string A544INT_TipoDocto ;
		private string A2CCSGrupoID ;
		private string A577INT_Giro ;
		private string A421INT_TelefonoFijo ;
		private string A422INT_TelefonoCelular ;
		private string A423INT_DireccionCompleta ;
		private string A817INT_Tratamiento ;
		private string A424INT_Comuna ;
		private string A425INT_Ciudad ;
		private string A427INT_Patente ;
		private string A429INT_CodigoMarca ;
		private string A431INT_CodigoModelo ;
		private string A432INT_Version ;
		private string A444INT_OT_Tipo ;
		private string A581INT_OT_TipoHomologado ;
		private string A435INT_OT_NombreAsesor ;
		private string A436INT_OT_NombreTecnico ;
		private string A1197INT_SeccionBase ;
		private string A1198INT_TipoFacturacion ;
		private string A1201INT_TGT_Marca ;
		private string A1205INT_TGT_Color ;
		private string A1202INT_TGT_Modelo ;
		private string A1206INT_TGT_Motor ;
		private string A1204INT_TGT_Version ;
		private string A546INT_ClienteNORA ;
		private string A1tbCountry ;
		private string A1269INT_SFID ;
		private string A994INT_UploadHora ;
		/// <summary>
		/// String field named for a command buffer.
		/// </summary>
		private string scmdbuf ;
		/// <summary>
		/// Session key decrypted from the GX_SESSION_ID cookie in webExecute.
		/// </summary>
		private string GXKey ;
		/// <summary>
		/// First request parameter, read once in webExecute.
		/// </summary>
		private string gxfirstwebparm ;
		private string GXt_char2 ;
		private DateTime A433INT_FechaCreacion ;
		private DateTime A437INT_OT_FechaCierre ;
		private DateTime A993INT_UploadFecha ;
		private DateTime A961INT_SIIFecha ;
		private DateTime A1203INT_TGT_AaK ;
		private bool entryPointCalled ;
		/// <summary>
		/// Flag named for returning inside a sub-routine.
		/// </summary>
		private bool returnInSub ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Enabled flags exist only for groups 2 and 3, with numbered copies 25 and 50, so group 1
		/// has no enabled flag of its own.
		/// </summary>
		private bool AV35DynamicFiltersEnabled2 ;
		private bool AV39DynamicFiltersEnabled3 ;
		private bool AV246Int_postventawwds_25_dynamicfiltersenabled2 ;
		private bool AV271Int_postventawwds_50_dynamicfiltersenabled3 ;
		/// <summary>
		/// Sort direction flag. AV29OrderedBy further down holds the sort column code as a short.
		/// </summary>
		private bool AV30OrderedDsc ;
		/// <summary>
		/// Handles filled by name in the constructor, one per loaded data store.
		/// </summary>
		private IGxDataStore dsEvvorioReport ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private short A967INT_POSTCarAdvisor ;
		private short AV29OrderedBy ;
		/// <summary>
		/// Int fields named GXV1, GXV2 and GXV3.
		/// </summary>
		private int AV220GXV1 ;
		/// <summary>
		/// Provider interface field. It is not assigned in this file.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short A430INT_AnoAaK ;
		private short A547INT_SIICodigo ;
		private short A989OTDestinosID ;
		private int AV14Random ;
		/// <summary>
		/// Numeric filters per group: CCSCodigo and INT_Agente for groups 1, 2 and 3.
		/// </summary>
		private int AV160CCSCodigo1 ;
		private int AV161INT_Agente1 ;
		private int AV162CCSCodigo2 ;
		private int AV163INT_Agente2 ;
		private int AV164CCSCodigo3 ;
		private int AV165INT_Agente3 ;
		private int AV335GXV2 ;
		private int AV336GXV3 ;
		private int A3CCSCodigo ;
		private int A968INT_Agente ;
		private int A428INT_Kilometraje ;
		private long A548INT_SIIFolio ;
		/// <summary>
		/// Decimal totals for the current row, one for each of the matching P004X2 decimal arrays.
		/// </summary>
		private decimal A442INT_TotalInsumosPanol ;
		private decimal A945INT_TotalMO ;
		private decimal A946INT_TotalRepuesto ;
		private decimal A947INT_TotalLubricante ;
		private decimal A948INT_TotalAdicional ;
		private decimal A949INT_TotalDescuento ;
		private decimal A965INT_TotalBruto ;
		private decimal A964INT_TotalNeto ;
	}

}
