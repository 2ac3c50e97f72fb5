/*
 * These routines finish a CSV export of the INT_POSTVENTAWW grid and prepare the state that export
 * relies on. S191 closes the text file and asks S121 for its status. If there is no error, it
 * sends the file back as a CSV download; if there is one, S121 writes the error text to the
 * response instead. S151 builds the column selector from a fixed list and then applies any saved
 * user customization. S201 restores ordering and filter values from the session or from stored
 * grid state, then hands off to S131. Each S routine clears the shared returnInSub flag on entry,
 * and callers check it after a nested call to stop early.
 */
using System;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   public partial class int_postventawwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Closing the file before S121 reads ErrCode means the status checked is the file's final
      /// one, and the response only gets a file that is no longer open for writing.
      /// </summary>
      protected void S191( )
      {
         /* 'EXPORTAR' Routine */
         returnInSub = false;
         AV11TextFile.Close();
         S121 ();
         // When S121 found an error, it has already written the message to the response and set
         // returnInSub, so the download headers and attachment are skipped.
         if (returnInSub) return;
         // The file is attached only when it reports error code 0.
         if ( AV11TextFile.ErrCode == 0 )
         {
            // Both headers are skipped for Ajax requests, so only a normal page request gets the
            // text/csv type and the attachment disposition that makes the browser save the file
            // under this fixed name.
            if ( ! context.isAjaxRequest( ) )
            {
               AV28HttpResponse.AppendHeader("Content-Type", "text/csv");
            }
            if ( ! context.isAjaxRequest( ) )
            {
               AV28HttpResponse.AppendHeader("Content-Disposition", "attachment;filename=INT_POSTVENTAWWExportCSV.csv");
            }
            // The absolute path lets the response read the file that was just closed, whatever the
            // current directory is.
            AV28HttpResponse.AddFile(AV11TextFile.GetAbsoluteName());
         }
      }

      /// <summary>
      /// S121 reports a failed file operation to the client. It does nothing when ErrCode is 0;
      /// otherwise it makes the caller return through returnInSub.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKSTATUS' Routine */
         returnInSub = false;
         if ( AV11TextFile.ErrCode != 0 )
         {
            // The filename is cleared so later code holds no name for a file that failed.
            AV12Filename = "";
            // The description is read before the second Close, so the text reported is the one
            // that goes with the nonzero code found above.
            AV13ErrorMessage = AV11TextFile.ErrDescription;
            AV11TextFile.Close();
            AV28HttpResponse.AddString(AV13ErrorMessage);
            context.nUserReturn = 1;
            // A pending redirect is carried out to wjLoc, and wjLoc is then emptied so the same
            // redirect is not issued again.
            if ( context.WillRedirect( ) )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            // Setting the flag is what makes S191 stop after its call to S121.
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// S151 rebuilds the column selector. It registers 22 columns in a fixed order, each with an
      /// empty second argument, the caption given as fourth argument and visibility true. Saved
      /// user choices, if any, are then merged over these defaults.
      /// </summary>
      protected void S151( )
      {
         /* 'LOADCOLUMNSSELECTORSTATE' Routine */
         returnInSub = false;
         // A new selector is created on every call, so calling S151 twice does not add the columns
         // twice.
         AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         // The order of these calls sets the default column order; each call passes the selector
         // by ref and adds one entry.
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "CCSGrupoID",  "",  "Sistema",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "CCSCodigo",  "",  "HDL",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_Agente",  "",  "Agente",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_TipoDocto",  "",  "Tipo Documento",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_Numero",  "",  "Número",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_Rut",  "",  "RUT",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_CCSNombre",  "",  "Nombre CCS",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_CCSEmpresa",  "",  "Empresa CCS",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_Nombres",  "",  "Nombres",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_ClienteNORA",  "",  "Tratamiento",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_Apellidos",  "",  "Apellidos",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_NombreEmpresa",  "",  "Nombre Empresa",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_Correo",  "",  "Correo",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_POSTCarAdvisor",  "",  "CarAdvisor",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_FechaCreacion",  "",  "Fecha Creación",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_OT_FechaCierre",  "",  "Fecha Cierre",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_UploadFecha",  "",  "Fecha Carga",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_UploadHora",  "",  "Hora Carga",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_VIN",  "",  "VIN",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_TotalNeto",  "",  "Total Neto",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV16ColumnsSelector,  "INT_SFID",  "",  "SF ID",  true,  "") ;
         // Saved customization is read as a string under the key INT_POSTVENTAWWColumnsSelector.
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "INT_POSTVENTAWWColumnsSelector", out  AV21UserCustomValue) ;
         // RTrim makes a value of only blanks count as empty, in which case the 22 defaults stay
         // as built.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21UserCustomValue)) )
         {
            // The saved XML is parsed into a separate selector so the defaults in
            // AV16ColumnsSelector are not replaced wholesale.
            AV17ColumnsSelectorAux.FromXml(AV21UserCustomValue, null, "", "");
            // The update routine receives both selectors by ref and applies the saved state to
            // AV16ColumnsSelector.
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute(  ref  AV17ColumnsSelectorAux, ref  AV16ColumnsSelector) ;
         }
      }

      /// <summary>
      /// S201 restores the grid's ordering and column filters into fields and then calls S131.
      /// </summary>
      protected void S201( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // An empty session value means no state was saved in this session, so the stored copy
         // under the same key is loaded instead.
         if ( StringUtil.StrCmp(AV20Session.Get("INT_POSTVENTAWWGridState"), "") == 0 )
         {
            AV45GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "INT_POSTVENTAWWGridState"), null, "", "");
         }
         else
         {
            AV45GridState.FromXml(AV20Session.Get("INT_POSTVENTAWWGridState"), null, "", "");
         }
         // Ordering is copied before the filters and is not changed by the loop below.
         AV29OrderedBy = AV45GridState.gxTpr_Orderedby;
         AV30OrderedDsc = AV45GridState.gxTpr_Ordereddsc;
         // The collection is 1-based: the index starts at 1 and runs up to Count inclusive.
         AV336GXV3 = 1;
         while ( AV336GXV3 <= AV45GridState.gxTpr_Filtervalues.Count )
         {
            AV46GridStateFilterValue = AV45GridState.gxTpr_Filtervalues.Item(AV336GXV3);
            // Each entry is matched by exact name. Names not listed here are ignored. If a name
            // appears more than once, the later entry overwrites the earlier one.
            if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               AV47TFtbCountry = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
            {
               AV48TFtbCountry_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
            {
               AV49TFCCSGrupoID = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
            {
               AV50TFCCSGrupoID_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFCCSCODIGO") == 0 )
            {
               // Numeric ranges take both Value and Valueto, parsed with "." as the decimal
               // separator and cast to int. For example, "12.7" parses to 12.7 and the cast
               // truncates it to 12.
               AV51TFCCSCodigo = (int)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, "."));
               AV52TFCCSCodigo_To = (int)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_AGENTE") == 0 )
            {
               // Same range handling as the code filter: both ends are parsed and truncated to
               // int.
               AV134TFINT_Agente = (int)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, "."));
               AV135TFINT_Agente_To = (int)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_TIPODOCTO") == 0 )
            {
               AV53TFINT_TipoDocto = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_TIPODOCTO_SEL") == 0 )
            {
               AV54TFINT_TipoDocto_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_NUMERO") == 0 )
            {
               AV55TFINT_Numero = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_NUMERO_SEL") == 0 )
            {
               AV56TFINT_Numero_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_RUT") == 0 )
            {
               AV57TFINT_Rut = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_RUT_SEL") == 0 )
            {
               AV58TFINT_Rut_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_CCSNOMBRE") == 0 )
            {
               AV118TFINT_CCSNombre = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_CCSNOMBRE_SEL") == 0 )
            {
               AV119TFINT_CCSNombre_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_CCSEMPRESA") == 0 )
            {
               AV120TFINT_CCSEmpresa = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_CCSEMPRESA_SEL") == 0 )
            {
               AV121TFINT_CCSEmpresa_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_NOMBRES") == 0 )
            {
               AV59TFINT_Nombres = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_NOMBRES_SEL") == 0 )
            {
               AV60TFINT_Nombres_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_CLIENTENORA") == 0 )
            {
               AV61TFINT_ClienteNORA = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_CLIENTENORA_SEL") == 0 )
            {
               AV62TFINT_ClienteNORA_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_APELLIDOS") == 0 )
            {
               AV63TFINT_Apellidos = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_APELLIDOS_SEL") == 0 )
            {
               AV64TFINT_Apellidos_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_NOMBREEMPRESA") == 0 )
            {
               AV65TFINT_NombreEmpresa = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_NOMBREEMPRESA_SEL") == 0 )
            {
               AV66TFINT_NombreEmpresa_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_CORREO") == 0 )
            {
               AV69TFINT_Correo = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_CORREO_SEL") == 0 )
            {
               AV70TFINT_Correo_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_POSTCARADVISOR_SEL") == 0 )
            {
               // This filter is read only in its _SEL form, and it holds a JSON list. The raw JSON
               // string is kept and also parsed into the collection.
               AV202TFINT_POSTCarAdvisor_SelsJson = AV46GridStateFilterValue.gxTpr_Value;
               AV203TFINT_POSTCarAdvisor_Sels.FromJSonString(AV202TFINT_POSTCarAdvisor_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_FECHACREACION") == 0 )
            {
               // Date ranges convert both ends with CToD and the same format code 2. The creation,
               // closing and upload date filters all follow this pattern.
               AV97TFINT_FechaCreacion = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Value, 2);
               AV98TFINT_FechaCreacion_To = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_OT_FECHACIERRE") == 0 )
            {
               AV113TFINT_OT_FechaCierre = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Value, 2);
               AV114TFINT_OT_FechaCierre_To = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_UPLOADFECHA") == 0 )
            {
               AV142TFINT_UploadFecha = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Value, 2);
               AV143TFINT_UploadFecha_To = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_UPLOADHORA") == 0 )
            {
               // Upload time is kept as the text value, with no range and no conversion, unlike
               // the upload date.
               AV144TFINT_UploadHora = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_UPLOADHORA_SEL") == 0 )
            {
               AV145TFINT_UploadHora_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_SFID") == 0 )
            {
               // The SF ID filter follows the text pattern: a typed value and a separate _SEL
               // value.
               AV210TFINT_SFID = AV46GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFINT_SFID_SEL") == 0 )
            {
               AV211TFINT_SFID_Sel = AV46GridStateFilterValue.gxTpr_Value;
            }
            // The index is advanced at the end of every pass, whichever branch matched.
            AV336GXV3 = AV336GXV3+1;
         }
         // S131 runs only after every filter field has been loaded; if it sets returnInSub, S201
         // returns at once.
         S131 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// S172 only resets the shared flag and has no other effect.
      /// </summary>
      protected void S172( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// S182 likewise only resets returnInSub.
      /// </summary>
      protected void S182( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Teardown order: cursors first, then base cleanup, then connections only when this
      /// procedure is the main one, and ExitApp last.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The body is empty, so the first step of cleanup does nothing in this class.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
