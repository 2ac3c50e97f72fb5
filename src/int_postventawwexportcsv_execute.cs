/*
 * Checks that the current user may run the after-sales list export and, if so, creates a CSV text
 * file with a random number in its name, opens it for writing and then runs a fixed chain of
 * routines, stopping at the first one that asks to return. The routines share state only through
 * instance fields: returnInSub signals an early stop, the text file object is reused across steps,
 * and the grid state must be filled before the filter loader copies up to three dynamic filters
 * from it into separate per-slot fields. The work runs either in-line through execute or on a
 * separate instance through executeSubmit. Every exit path ends with cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
public partial class int_postventawwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Binds the given context and resolves each named data store from it, so every database access
   /// made by this object goes through the caller's context.
   /// </summary>
   public int_postventawwexportcsv( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsEvvorioReport = context.GetDataStore("EvvorioReport");
      dsAzure = context.GetDataStore("Azure");
      dsActa = context.GetDataStore("Acta");
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// Runs in the caller's thread. initialize must come first so the fields the routines read are
   /// set up before executePrivate starts.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs the export in the background on a fresh instance rather than on this one, so this
   /// object's fields are not touched. The new object's context takes the submit settings copied
   /// from the current context and is initialized before being handed to Submit as its state
   /// object.
   /// </summary>
   public void executeSubmit( )
   {
      int_postventawwexportcsv objint_postventawwexportcsv;
      objint_postventawwexportcsv = new int_postventawwexportcsv();
      objint_postventawwexportcsv.context.SetSubmitInitialConfig(context);
      objint_postventawwexportcsv.initialize();
      Submit( executePrivateCatch, objint_postventawwexportcsv);
   }

   /// <summary>
   /// Entry point for submitted work. It casts the state back to the instance built in
   /// executeSubmit, logs any exception to the event log under the Design category and rethrows it
   /// with a bare throw, so the stack trace is kept and the failure still reaches the caller of the
   /// submitted work.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((int_postventawwexportcsv)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   /// <summary>
   /// Order of work: check authorization, load the WWP context, then run the routines in sequence.
   /// After each one, a true returnInSub ends the run at once with cleanup, which also skips the
   /// redirect handling at the end.
   /// </summary>
   void executePrivate( )
   {
      new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "int_postventaww_Execute", out  AV8IsAuthorized) ;
      // An unauthorized user gets no file at all: the whole block is skipped and only the redirect
      // check and cleanup run.
      if ( AV8IsAuthorized )
      {
         // Loads the WWP context into AV9WWPContext before any routine runs, so the later steps
         // can read it.
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
         /* Execute user subroutine: 'OPEN FILE' */
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // Each following routine runs only if the one before did not set returnInSub. Their order
         // is fixed here, with the file routine first, so the file exists before anything else
         // runs.
         S201 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         S141 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         S161 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         S191 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
      }
      // Reached when the chain finishes or the user is not authorized. A pending redirect is
      // carried out and wjLoc is emptied so the same location is not used again.
      if ( context.WillRedirect( ) )
      {
         context.Redirect( context.wjLoc );
         context.wjLoc = "";
      }
      // cleanup is called on every path out of this method, including the early returns above.
      cleanup();
   }

   /// <summary>
   /// Builds the file name, creates the file and opens it for writing, running S121 after each file
   /// step. If S121 sets returnInSub, the routine stops and executePrivate ends the run.
   /// </summary>
   protected void S111( )
   {
      /* 'OPEN FILE' Routine */
      returnInSub = false;
      // Scales the random value to a whole number. For example, 0.4821 times 10000 gives 4821, and
      // the cast drops any fraction.
      AV14Random = (int)(NumberUtil.Random( )*10000);
      // Str formats the number into eight characters padded with spaces, so Trim keeps spaces out
      // of the name. For example, 4821 becomes INT_POSTVENTAWWExportCSV-4821.csv.
      AV12Filename = "INT_POSTVENTAWWExportCSV-" + StringUtil.Trim( StringUtil.Str( AV14Random, 8, 0)) + ".csv";
      // The text file object lives in the field AV11TextFile, so later routines work with the file
      // set up here.
      AV11TextFile.Source = AV12Filename;
      AV11TextFile.Create();
      S121 ();
      if (returnInSub) return;
      // Opening for writing comes after Create and its check, so a stop signalled there leaves the
      // file unopened.
      AV11TextFile.OpenWrite("");
      S121 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Copies up to three dynamic filters from AV45GridState into separate per-slot fields, so the
   /// grid state must already be loaded when this runs. Slot 2 is read only when at least two
   /// filters exist and slot 3 only when at least three, each check nested inside the previous one.
   /// </summary>
   protected void S131( )
   {
      /* 'LOAD FILTERS' Routine */
      returnInSub = false;
      // With an empty filter list nothing is read, and every filter field keeps the value it had
      // before.
      if ( AV45GridState.gxTpr_Dynamicfilters.Count >= 1 )
      {
         // Items are counted from 1 here, which is why Count >= 1 guards Item(1). The same
         // variable is reused for every slot.
         AV43GridStateDynamicFilter = AV45GridState.gxTpr_Dynamicfilters.Item(1);
         // The selector names the chosen filter. The chain below compares it exactly with StrCmp,
         // and a selector that matches no branch leaves all fields of this slot unchanged.
         AV32DynamicFiltersSelector1 = AV43GridStateDynamicFilter.gxTpr_Selected;
         if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
         {
            // The operator is taken from the same filter entry as the value, so the two stay
            // paired for this slot.
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            AV157CCSGrupoID1 = AV43GridStateDynamicFilter.gxTpr_Value;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "CCSCODIGO") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            // Numeric filters are parsed with a dot as decimal separator and then cast. The cast
            // cuts toward zero, so 12.7 becomes 12, and a value outside the int range throws
            // OverflowException from the decimal conversion.
            AV160CCSCodigo1 = (int)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_AGENTE") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            AV161INT_Agente1 = (int)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_TIPODOCTO") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            // Text filters are copied as entered, with no trimming or parsing.
            AV166INT_TipoDocto1 = AV43GridStateDynamicFilter.gxTpr_Value;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_NUMERO") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            AV154INT_Numero1 = AV43GridStateDynamicFilter.gxTpr_Value;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_RUT") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            AV167INT_Rut1 = AV43GridStateDynamicFilter.gxTpr_Value;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_CCSNOMBRE") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            AV115INT_CCSNombre1 = AV43GridStateDynamicFilter.gxTpr_Value;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_CCSEMPRESA") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            AV168INT_CCSEmpresa1 = AV43GridStateDynamicFilter.gxTpr_Value;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_NOMBRES") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            AV34INT_Nombres1 = AV43GridStateDynamicFilter.gxTpr_Value;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_APELLIDOS") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            AV170INT_Apellidos1 = AV43GridStateDynamicFilter.gxTpr_Value;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_NOMBREEMPRESA") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            AV171INT_NombreEmpresa1 = AV43GridStateDynamicFilter.gxTpr_Value;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_CORREO") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            AV173INT_Correo1 = AV43GridStateDynamicFilter.gxTpr_Value;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_POSTCARADVISOR") == 0 )
         {
            // The advisor value is cast to short, so only values from -32768 to 32767 fit;
            // anything outside that range throws OverflowException.
            AV174INT_POSTCarAdvisor1 = (short)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_FECHACREACION") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            // Date filters carry a range: Value gives the start date and Valueto the end date,
            // both converted with the same format argument.
            AV204INT_FechaCreacion1 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
            AV205INT_FechaCreacion_To1 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_OT_FECHACIERRE") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            // Same start and end pairing as the creation date, stored in the slot 1 closing-date
            // fields.
            AV148INT_OT_FechaCierre1 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
            AV149INT_OT_FechaCierre_To1 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_UPLOADFECHA") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            AV175INT_UploadFecha1 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
            AV176INT_UploadFecha_To1 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_UPLOADHORA") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            // The upload time is kept as text rather than converted to a time value.
            AV177INT_UploadHora1 = AV43GridStateDynamicFilter.gxTpr_Value;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_SFID") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            AV212INT_SFID1 = AV43GridStateDynamicFilter.gxTpr_Value;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "INT_VIN") == 0 )
         {
            AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
            AV215INT_VIN1 = AV43GridStateDynamicFilter.gxTpr_Value;
         }
         // Checked inside the first slot's block, so a second filter is never read unless the
         // first was.
         if ( AV45GridState.gxTpr_Dynamicfilters.Count >= 2 )
         {
            // The enabled flag is only ever set to true here. When fewer filters exist it is left
            // as it was, not cleared.
            AV35DynamicFiltersEnabled2 = true;
            // Overwrites the shared filter variable, so everything needed from the first filter
            // must already have been copied.
            AV43GridStateDynamicFilter = AV45GridState.gxTpr_Dynamicfilters.Item(2);
            AV36DynamicFiltersSelector2 = AV43GridStateDynamicFilter.gxTpr_Selected;
            // Same selector list as slot 1, but every value lands in the fields ending in 2, so
            // filters in different slots never overwrite each other.
            if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV158CCSGrupoID2 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "CCSCODIGO") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               // Same parsing as slot 1: for example, 42 gives 42 and 3.9 gives 3.
               AV162CCSCodigo2 = (int)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_AGENTE") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV163INT_Agente2 = (int)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_TIPODOCTO") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV178INT_TipoDocto2 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_NUMERO") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV155INT_Numero2 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_RUT") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV179INT_Rut2 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_CCSNOMBRE") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV116INT_CCSNombre2 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_CCSEMPRESA") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV180INT_CCSEmpresa2 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_NOMBRES") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV38INT_Nombres2 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_APELLIDOS") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV182INT_Apellidos2 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_NOMBREEMPRESA") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV183INT_NombreEmpresa2 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_CORREO") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV185INT_Correo2 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_POSTCARADVISOR") == 0 )
            {
               // As in slot 1, the short cast limits the advisor to the range -32768 to 32767.
               AV186INT_POSTCarAdvisor2 = (short)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_FECHACREACION") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               // Start and end dates fill the slot 2 creation-date range fields as a pair.
               AV206INT_FechaCreacion2 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
               AV207INT_FechaCreacion_To2 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_OT_FECHACIERRE") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV150INT_OT_FechaCierre2 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
               AV151INT_OT_FechaCierre_To2 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_UPLOADFECHA") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV187INT_UploadFecha2 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
               AV188INT_UploadFecha_To2 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_UPLOADHORA") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV189INT_UploadHora2 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_SFID") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV213INT_SFID2 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "INT_VIN") == 0 )
            {
               AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
               AV216INT_VIN2 = AV43GridStateDynamicFilter.gxTpr_Value;
            }
            // Third filter, read only when at least three exist. Entries beyond the third are not
            // read by this routine.
            if ( AV45GridState.gxTpr_Dynamicfilters.Count >= 3 )
            {
               AV39DynamicFiltersEnabled3 = true;
               // Item(3) is only reached after the Count check above, so the third position
               // exists.
               AV43GridStateDynamicFilter = AV45GridState.gxTpr_Dynamicfilters.Item(3);
               AV40DynamicFiltersSelector3 = AV43GridStateDynamicFilter.gxTpr_Selected;
               if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV159CCSGrupoID3 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "CCSCODIGO") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  // Parsed as in the other slots; values outside the int range throw.
                  AV164CCSCodigo3 = (int)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_AGENTE") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV165INT_Agente3 = (int)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_TIPODOCTO") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV190INT_TipoDocto3 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_NUMERO") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV156INT_Numero3 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_RUT") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV191INT_Rut3 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_CCSNOMBRE") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV117INT_CCSNombre3 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_CCSEMPRESA") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV192INT_CCSEmpresa3 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_NOMBRES") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV42INT_Nombres3 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_APELLIDOS") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV194INT_Apellidos3 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_NOMBREEMPRESA") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV195INT_NombreEmpresa3 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_CORREO") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV197INT_Correo3 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_POSTCARADVISOR") == 0 )
               {
                  // Third-slot advisor, again cast to short.
                  AV198INT_POSTCarAdvisor3 = (short)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_FECHACREACION") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  // Date range for slot 3, with the start from Value and the end from Valueto.
                  AV208INT_FechaCreacion3 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
                  AV209INT_FechaCreacion_To3 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_OT_FECHACIERRE") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV152INT_OT_FechaCierre3 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
                  AV153INT_OT_FechaCierre_To3 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_UPLOADFECHA") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV199INT_UploadFecha3 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
                  AV200INT_UploadFecha_To3 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_UPLOADHORA") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV201INT_UploadHora3 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_SFID") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  AV214INT_SFID3 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "INT_VIN") == 0 )
               {
                  AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
                  // Last branch of the chain. A slot 3 selector other than the ones listed leaves
                  // every slot 3 field unchanged.
                  AV217INT_VIN3 = AV43GridStateDynamicFilter.gxTpr_Value;
               }
            }
         }
      }
   }
}
}
