/*
 * Prints one electronic document (an E-Ticket, E-Factura or related type, going by the labels it
 * draws) as a report through the GeneXus printer. It reads two company parameters, takes the first
 * document header that matches the company, date, header id and hash given to execute, and then
 * draws bands from top to bottom. The document state decides whether the output is an error
 * notice, a pending notice, or the full receipt with issuer, receiver, items, discounts, QR image,
 * totals, addenda and references. Before each band the code calls H650, which handles page breaks
 * against P_lines; every draw is placed at an offset from Gx_line, and Gx_line then moves down by
 * the band height. initialize binds the cursor buffers and must run before executePrivate, and
 * S11366 and S12377 return their results through shared fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;

namespace GeneXus.Programs
{
   /// <summary>
   /// Report procedure that handles one document per run. execute and executeSubmit load the
   /// parameter fields first, and initialize then resets the working fields and rebuilds the cursor
   /// buffers before anything is read.
   /// </summary>
   public class arcomprobantecfeetiquetadora : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own context and loads the data stores, so IsMain is true
      /// and cleanup will wait for the printer and close the connections. executeSubmit uses this
      /// constructor for its background copy.
      /// </summary>
      public arcomprobantecfeetiquetadora( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Runs inside the caller's context. With IsMain false, cleanup neither waits on the printer
      /// nor closes the connections the caller still owns.
      /// </summary>
      public arcomprobantecfeetiquetadora( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Holds nothing to free; the run releases the printer, cursors and connections through
      /// endPrinter and cleanup at the end of executePrivate.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. EmpresaId, FEFechaAlta and FECabId are the key of the document to
      /// print, parmFEHash also goes to cursor 0, and Gx_out names the output that initPrinter
      /// opens. The call returns only after printing has ended.
      /// </summary>
      public void execute( ref string aP0_Gx_out ,
                           ref long aP1_EmpresaId ,
                           ref DateTime aP2_FEFechaAlta ,
                           ref long aP3_FECabId ,
                           ref string aP4_NomPdf ,
                           string aP5_parmFEHash )
      {
         // The inputs are stored in fields because executePrivate, S11366 and S12377 read them
         // from there. initialize does not touch these fields, so they survive the reset that
         // follows.
         this.Gx_out = aP0_Gx_out;
         this.AV24EmpresaId = aP1_EmpresaId;
         this.AV34FEFechaAlta = aP2_FEFechaAlta;
         this.AV31FECabId = aP3_FECabId;
         this.AV46NomPdf = aP4_NomPdf;
         this.AV74parmFEHash = aP5_parmFEHash;
         // initialize must come before executePrivate. It creates pr_default and the buffer arrays
         // that every cursor loop reads, so skipping it would leave those references null.
         initialize();
         executePrivate();
         // Only the five ref parameters are written back; aP5_parmFEHash is passed by value and
         // stays input-only.
         aP0_Gx_out=this.Gx_out;
         aP1_EmpresaId=this.AV24EmpresaId;
         aP2_FEFechaAlta=this.AV34FEFechaAlta;
         aP3_FECabId=this.AV31FECabId;
         aP4_NomPdf=this.AV46NomPdf;
      }

      /// <summary>
      /// Asynchronous entry. It prepares a separate instance with the same inputs, queues it on the
      /// thread pool and returns without waiting for the printout to finish.
      /// </summary>
      public void executeSubmit( ref string aP0_Gx_out ,
                                 ref long aP1_EmpresaId ,
                                 ref DateTime aP2_FEFechaAlta ,
                                 ref long aP3_FECabId ,
                                 ref string aP4_NomPdf ,
                                 string aP5_parmFEHash )
      {
         arcomprobantecfeetiquetadora objarcomprobantecfeetiquetadora;
         // The worker is built with the parameterless constructor, so it owns a new context,
         // cursors and printer state and shares none of them with this instance.
         objarcomprobantecfeetiquetadora = new arcomprobantecfeetiquetadora();
         objarcomprobantecfeetiquetadora.Gx_out = aP0_Gx_out;
         objarcomprobantecfeetiquetadora.AV24EmpresaId = aP1_EmpresaId;
         objarcomprobantecfeetiquetadora.AV34FEFechaAlta = aP2_FEFechaAlta;
         objarcomprobantecfeetiquetadora.AV31FECabId = aP3_FECabId;
         objarcomprobantecfeetiquetadora.AV46NomPdf = aP4_NomPdf;
         objarcomprobantecfeetiquetadora.AV74parmFEHash = aP5_parmFEHash;
         // The worker's new context is seeded from the caller's context before initialize binds
         // its cursors, so the order of these two calls matters.
         objarcomprobantecfeetiquetadora.context.SetSubmitInitialConfig(context);
         objarcomprobantecfeetiquetadora.initialize();
         // executePrivateCatch is an instance method of this object, but it receives the worker as
         // its state argument and runs the worker's executePrivate, not this one's.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objarcomprobantecfeetiquetadora);
         // These ref outputs are copied from this instance's own fields, not from the queued
         // worker. The worker's results are not copied back to the caller at any point.
         aP0_Gx_out=this.Gx_out;
         aP1_EmpresaId=this.AV24EmpresaId;
         aP2_FEFechaAlta=this.AV34FEFechaAlta;
         aP3_FECabId=this.AV31FECabId;
         aP4_NomPdf=this.AV46NomPdf;
      }

      /// <summary>
      /// Thread-pool entry point. It casts the state object back to the worker instance and runs
      /// its print logic there.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((arcomprobantecfeetiquetadora)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under the "Design" source before it is
            // thrown again, so a record exists even though no caller waits on this thread.
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      /// <summary>
      /// Runs the whole printout. It sets the layout units, opens the printer, reads the resolution
      /// and URL parameters, then prints at most one document from cursor 0. A
      /// ProcessInterruptedException ends printing quietly; the finally block always runs the
      /// end-page, end-document and endPrinter calls.
      /// </summary>
      void executePrivate( )
      {
         // With a top margin of zero lines, H650 starts each new page at Gx_line 0, because M_top
         // × lineHeight is 0 × 15.
         M_top = 0;
         M_bot = 6;
         P_lines = 66-M_bot;
         getPrinter().GxClearAttris() ;
         lineHeight = 15 ;
         PrtOffset = 0;
         gxXPage = 100;
         gxYPage = 100;
         try
         {
            // If the printer cannot be opened, cleanup runs and the method returns. Because the
            // return happens inside the try, the finally block below still runs its end calls.
            if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "IMPRESORA", "", 2, 1, 256, 21600, 4032, 0, 1, 1, 0, 1, 1) )
            {
               cleanup();
               return;
            }
            getPrinter().GxSetDocName("RComprobante");
            // Non-modal mode is set before any page starts, together with the document name.
            getPrinter().setModal(false) ;
            // The usable height is the page height minus the bottom margin of M_bot line heights,
            // 6 × 15 = 90 units; for example, a 1000-unit page leaves 910 for bands. This replaces
            // the 66 − 6 = 60 set before the printer was initialised.
            P_lines = gxYPage-(lineHeight*M_bot);
            // Setting Gx_line past P_lines means the first H650 call finds that no band fits.
            // Since Gx_page is still 0, it starts page 1 before anything is drawn.
            Gx_line = P_lines+1;
            // The printer receives the same page height, line height and margins that H650 uses,
            // so both agree on where a page ends.
            getPrinter().setPageLines(P_lines);
            getPrinter().setLineHeight(lineHeight);
            getPrinter().setM_top(M_top);
            getPrinter().setM_bot(M_bot);
            // S11366 takes its key from AV26EmpresaParametroCode and returns the result in
            // AV8EmpresaParametroValor. Set the code before each call and read the value right
            // after it, because the next call overwrites it.
            AV26EmpresaParametroCode = "RESOLUCION_DGI";
            // returnInSub is checked after every subroutine call. When it is true, the run ends
            // through cleanup before any document is read.
            S11366 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Until a document type overrides it further down, the resolution value is the
            // RESOLUCION_DGI company parameter, or "" when that parameter is missing.
            AV53Resolucion_DGI = AV8EmpresaParametroValor;
            // The printed resolution keeps at most 75 characters, counted from the first; a
            // shorter value is kept whole. AV53Resolucion_DGI is reassigned per document type
            // below and feeds only the date-format test, while the totals band prints
            // AV52Resolucion.
            AV52Resolucion = StringUtil.Substring( AV53Resolucion_DGI, 1, 75);
            AV26EmpresaParametroCode = "URL_COMPROBANTE";
            S11366 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // The verification URL is trimmed here. Both it and the resolution are blanked later
            // for documents flagged as external.
            AV59urlConsultaComprobante = StringUtil.Trim( AV8EmpresaParametroValor);
            // GXt_char1 is a scratch out-parameter shared by every prcgetparm and getfeqrimage
            // call. Copy it out right after each call, as the next line does.
            GXt_char1 = AV73SINHASH;
            new prcgetparm(context ).execute( "SINHASH", out  GXt_char1) ;
            // The SINHASH value is trimmed before it is passed to the dynamic cursor.
            AV73SINHASH = StringUtil.Trim( GXt_char1);
            // dynParam receives the values that the dynamic conditions of cursor 0 depend on, and
            // it must be called before execute(0) so those conditions are fixed when the query
            // opens.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV73SINHASH ,
                                                 A231FEHash ,
                                                 AV74parmFEHash ,
                                                 AV24EmpresaId ,
                                                 AV34FEFechaAlta ,
                                                 AV31FECabId ,
                                                 A1EmpresaId ,
                                                 A2FEFechaAlta ,
                                                 A3FECabId } ,
                                                 new int[]{
                                                 7, 7, 10, 7, 4, 8, 4, 4, 8, 4
                                                 }
            });
            /* Using cursor P00652 */
            pr_default.execute(0, new Object[] {AV24EmpresaId, AV34FEFechaAlta, AV31FECabId, AV74parmFEHash});
            // Cursor 0 is read as a For First: the body ends with an unconditional break, so at
            // most one matching document is printed. If no row matches, the body never runs, and
            // the closing H650 call still starts and ends a page, giving one page with no bands.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each column arrives in element 0 of its buffer array and is copied to a scalar
               // field. The n-prefixed flags are the null indicators the code tests later, for
               // example for the state, the causal code and the value date.
               A3FECabId = P00652_A3FECabId[0];
               A2FEFechaAlta = P00652_A2FEFechaAlta[0];
               A1EmpresaId = P00652_A1EmpresaId[0];
               A4FEIDDocTipoCFE = P00652_A4FEIDDocTipoCFE[0];
               n4FEIDDocTipoCFE = P00652_n4FEIDDocTipoCFE[0];
               A231FEHash = P00652_A231FEHash[0];
               n231FEHash = P00652_n231FEHash[0];
               A21FEEMICdgDGISucur = P00652_A21FEEMICdgDGISucur[0];
               n21FEEMICdgDGISucur = P00652_n21FEEMICdgDGISucur[0];
               A14FEEMIRUCEmisor = P00652_A14FEEMIRUCEmisor[0];
               n14FEEMIRUCEmisor = P00652_n14FEEMIRUCEmisor[0];
               A310FEFacturaEsExterna = P00652_A310FEFacturaEsExterna[0];
               n310FEFacturaEsExterna = P00652_n310FEFacturaEsExterna[0];
               A12FEIDDocFmaPago = P00652_A12FEIDDocFmaPago[0];
               n12FEIDDocFmaPago = P00652_n12FEIDDocFmaPago[0];
               A519FEIDDOCIndCobPropia = P00652_A519FEIDDOCIndCobPropia[0];
               n519FEIDDOCIndCobPropia = P00652_n519FEIDDOCIndCobPropia[0];
               A564EmpresaEmiteTicketsRes = P00652_A564EmpresaEmiteTicketsRes[0];
               n564EmpresaEmiteTicketsRes = P00652_n564EmpresaEmiteTicketsRes[0];
               A563EmpresaEmiteFacturasRes = P00652_A563EmpresaEmiteFacturasRes[0];
               n563EmpresaEmiteFacturasRes = P00652_n563EmpresaEmiteFacturasRes[0];
               A567EmpresaEmiteFacExpRes = P00652_A567EmpresaEmiteFacExpRes[0];
               n567EmpresaEmiteFacExpRes = P00652_n567EmpresaEmiteFacExpRes[0];
               A570EmpresaEmiteRemitosExpRes = P00652_A570EmpresaEmiteRemitosExpRes[0];
               n570EmpresaEmiteRemitosExpRes = P00652_n570EmpresaEmiteRemitosExpRes[0];
               A566EmpresaEmiteResgRes = P00652_A566EmpresaEmiteResgRes[0];
               n566EmpresaEmiteResgRes = P00652_n566EmpresaEmiteResgRes[0];
               A569EmpresaEmiteCuentaAjenaRes = P00652_A569EmpresaEmiteCuentaAjenaRes[0];
               n569EmpresaEmiteCuentaAjenaRes = P00652_n569EmpresaEmiteCuentaAjenaRes[0];
               A25FERECTipoDocRecep = P00652_A25FERECTipoDocRecep[0];
               n25FERECTipoDocRecep = P00652_n25FERECTipoDocRecep[0];
               A26FERECCodPaisRecep = P00652_A26FERECCodPaisRecep[0];
               n26FERECCodPaisRecep = P00652_n26FERECCodPaisRecep[0];
               A27FERECDocRecep = P00652_A27FERECDocRecep[0];
               n27FERECDocRecep = P00652_n27FERECDocRecep[0];
               A29FERECDirRecep = P00652_A29FERECDirRecep[0];
               n29FERECDirRecep = P00652_n29FERECDirRecep[0];
               A28FERECRznSocRecep = P00652_A28FERECRznSocRecep[0];
               n28FERECRznSocRecep = P00652_n28FERECRznSocRecep[0];
               A30FERECCiudadRecep = P00652_A30FERECCiudadRecep[0];
               n30FERECCiudadRecep = P00652_n30FERECCiudadRecep[0];
               A103FECabEstadoFactura = P00652_A103FECabEstadoFactura[0];
               n103FECabEstadoFactura = P00652_n103FECabEstadoFactura[0];
               A154FEError = P00652_A154FEError[0];
               n154FEError = P00652_n154FEError[0];
               A24FEEMIDepartamento = P00652_A24FEEMIDepartamento[0];
               n24FEEMIDepartamento = P00652_n24FEEMIDepartamento[0];
               A528FECAECausalCAEEsp = P00652_A528FECAECausalCAEEsp[0];
               n528FECAECausalCAEEsp = P00652_n528FECAECausalCAEEsp[0];
               A520FEIDDOCIndPropiedadType = P00652_A520FEIDDOCIndPropiedadType[0];
               n520FEIDDOCIndPropiedadType = P00652_n520FEIDDOCIndPropiedadType[0];
               A524FEIDDOCDocPropExt = P00652_A524FEIDDOCDocPropExt[0];
               n524FEIDDOCDocPropExt = P00652_n524FEIDDOCDocPropExt[0];
               A523FEIDDOCDocProp = P00652_A523FEIDDOCDocProp[0];
               n523FEIDDOCDocProp = P00652_n523FEIDDOCDocProp[0];
               A525FEIDDOCRznSocType = P00652_A525FEIDDOCRznSocType[0];
               n525FEIDDOCRznSocType = P00652_n525FEIDDOCRznSocType[0];
               A23FEEMICiudad = P00652_A23FEEMICiudad[0];
               n23FEEMICiudad = P00652_n23FEEMICiudad[0];
               A34FETOTTpoMoneda = P00652_A34FETOTTpoMoneda[0];
               n34FETOTTpoMoneda = P00652_n34FETOTTpoMoneda[0];
               A7FEIDDocFchEmis = P00652_A7FEIDDocFchEmis[0];
               n7FEIDDocFchEmis = P00652_n7FEIDDocFchEmis[0];
               A5FEIDDocSerie = P00652_A5FEIDDocSerie[0];
               n5FEIDDocSerie = P00652_n5FEIDDocSerie[0];
               A6FEIDDocNro = P00652_A6FEIDDocNro[0];
               n6FEIDDocNro = P00652_n6FEIDDocNro[0];
               A22FEEMIDomFiscal = P00652_A22FEEMIDomFiscal[0];
               n22FEEMIDomFiscal = P00652_n22FEEMIDomFiscal[0];
               A15FEEMIRznSoc = P00652_A15FEEMIRznSoc[0];
               n15FEEMIRznSoc = P00652_n15FEEMIRznSoc[0];
               A572FEIDDocFchValor = P00652_A572FEIDDocFchValor[0];
               n572FEIDDocFchValor = P00652_n572FEIDDocFchValor[0];
               A518FEIDDOCIndPagCta3ros = P00652_A518FEIDDOCIndPagCta3ros[0];
               n518FEIDDOCIndPagCta3ros = P00652_n518FEIDDOCIndPagCta3ros[0];
               A259FEQRLink = P00652_A259FEQRLink[0];
               n259FEQRLink = P00652_n259FEQRLink[0];
               A107FECAENA = P00652_A107FECAENA[0];
               n107FECAENA = P00652_n107FECAENA[0];
               A106FECAEHnro = P00652_A106FECAEHnro[0];
               n106FECAEHnro = P00652_n106FECAEHnro[0];
               A105FECAEDnro = P00652_A105FECAEDnro[0];
               n105FECAEDnro = P00652_n105FECAEDnro[0];
               A527FECAEEspecial = P00652_A527FECAEEspecial[0];
               n527FECAEEspecial = P00652_n527FECAEEspecial[0];
               A36FETOTMntNoGrv = P00652_A36FETOTMntNoGrv[0];
               n36FETOTMntNoGrv = P00652_n36FETOTMntNoGrv[0];
               A109FECAEFVD = P00652_A109FECAEFVD[0];
               n109FECAEFVD = P00652_n109FECAEFVD[0];
               A48FETOTMntTotal = P00652_A48FETOTMntTotal[0];
               n48FETOTMntTotal = P00652_n48FETOTMntTotal[0];
               A54FETOTMontoNF = P00652_A54FETOTMontoNF[0];
               n54FETOTMontoNF = P00652_n54FETOTMontoNF[0];
               A55FETOTMntPagar = P00652_A55FETOTMntPagar[0];
               n55FETOTMntPagar = P00652_n55FETOTMntPagar[0];
               A37FETOTMntExpoyAsim = P00652_A37FETOTMntExpoyAsim[0];
               n37FETOTMntExpoyAsim = P00652_n37FETOTMntExpoyAsim[0];
               A45FETOTMntIVATasaMin = P00652_A45FETOTMntIVATasaMin[0];
               n45FETOTMntIVATasaMin = P00652_n45FETOTMntIVATasaMin[0];
               A40FETOTMntNetoIvaTasaMin = P00652_A40FETOTMntNetoIvaTasaMin[0];
               n40FETOTMntNetoIvaTasaMin = P00652_n40FETOTMntNetoIvaTasaMin[0];
               A39FETOTMntIVaenSusp = P00652_A39FETOTMntIVaenSusp[0];
               n39FETOTMntIVaenSusp = P00652_n39FETOTMntIVaenSusp[0];
               A46FETOTMntIVATasaBasica = P00652_A46FETOTMntIVATasaBasica[0];
               n46FETOTMntIVATasaBasica = P00652_n46FETOTMntIVATasaBasica[0];
               A41FETOTMntNetoIVATasaBasica = P00652_A41FETOTMntNetoIVATasaBasica[0];
               n41FETOTMntNetoIVATasaBasica = P00652_n41FETOTMntNetoIVATasaBasica[0];
               A179FEAdenda = P00652_A179FEAdenda[0];
               n179FEAdenda = P00652_n179FEAdenda[0];
               A564EmpresaEmiteTicketsRes = P00652_A564EmpresaEmiteTicketsRes[0];
               n564EmpresaEmiteTicketsRes = P00652_n564EmpresaEmiteTicketsRes[0];
               A563EmpresaEmiteFacturasRes = P00652_A563EmpresaEmiteFacturasRes[0];
               n563EmpresaEmiteFacturasRes = P00652_n563EmpresaEmiteFacturasRes[0];
               A567EmpresaEmiteFacExpRes = P00652_A567EmpresaEmiteFacExpRes[0];
               n567EmpresaEmiteFacExpRes = P00652_n567EmpresaEmiteFacExpRes[0];
               A570EmpresaEmiteRemitosExpRes = P00652_A570EmpresaEmiteRemitosExpRes[0];
               n570EmpresaEmiteRemitosExpRes = P00652_n570EmpresaEmiteRemitosExpRes[0];
               A566EmpresaEmiteResgRes = P00652_A566EmpresaEmiteResgRes[0];
               n566EmpresaEmiteResgRes = P00652_n566EmpresaEmiteResgRes[0];
               A569EmpresaEmiteCuentaAjenaRes = P00652_A569EmpresaEmiteCuentaAjenaRes[0];
               n569EmpresaEmiteCuentaAjenaRes = P00652_n569EmpresaEmiteCuentaAjenaRes[0];
               // S12377 reads the branch code from AV9FEEMICdgDGISucur, so it is copied from the
               // document before the call.
               AV9FEEMICdgDGISucur = A21FEEMICdgDGISucur;
               S12377 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               // numerica12string turns the emitter's RUT number into the text printed in the RUT
               // box of the header band.
               new numerica12string(context ).execute( A14FEEMIRUCEmisor, out  AV68RutEmisorChar) ;
               // Documents flagged external (value 1) print without a logo, resolution or
               // verification URL. Clearing the logo here also skips the logo band that follows.
               if ( A310FEFacturaEsExterna == 1 )
               {
                  // Both logo forms are cleared, because the band below prints when either one is
                  // non-empty.
                  AV56SucursalLogo = "";
                  AV79Sucursallogo_GXI = "";
                  AV52Resolucion = "";
                  AV59urlConsultaComprobante = "";
               }
               // The 133-unit logo band is printed only when a stored logo or its URL form is
               // present; the URL form is drawn when there is no stored logo.
               if ( ! (StringUtil.Len( StringUtil.RTrim( AV56SucursalLogo))==0) || ! (StringUtil.Len( StringUtil.RTrim( AV79Sucursallogo_GXI))==0) )
               {
                  H650( false, 133) ;
                  // The logo fills a box from x 38 to 218 and from offset 0 to 130, which leaves 3
                  // units of the 133-unit band below it.
                  getPrinter().GxDrawBitMap(((StringUtil.Len( StringUtil.RTrim( AV56SucursalLogo))==0) ? AV79Sucursallogo_GXI : AV56SucursalLogo), 38, Gx_line+0, 218, Gx_line+130) ;
                  // Every band ends with this pair of steps: Gx_OldLine keeps the band's top, and
                  // Gx_line moves down by the band height. That height must equal the one passed
                  // to H650, or page breaks will drift.
                  Gx_OldLine = Gx_line;
                  Gx_line = Gx_line+133;
               }
               // Payment forms 1 and 2 get labels. Any other value leaves the label as initialize
               // set it, empty, so the "F. pago" cell prints blank.
               if ( A12FEIDDocFmaPago == 1 )
               {
                  AV36FEIDDocFmaPago = "Contado";
               }
               else if ( A12FEIDDocFmaPago == 2 )
               {
                  AV36FEIDDocFmaPago = "Crédito";
               }
               // Own-collection flag 1 adds a suffix to every type label below, including the name
               // from the type lookup. For example, type 111 with flag 1 gives "E-Factura
               // Cobranza".
               if ( A519FEIDDOCIndCobPropia == 1 )
               {
                  AV70textCobranza = " Cobranza";
               }
               else
               {
                  AV70textCobranza = "";
               }
               // These are hard-coded labels per type code; a code not listed leaves AV57TipoCFE
               // empty. Cursor 1 below replaces the label whenever it finds a stored type row.
               if ( A4FEIDDocTipoCFE == 101 )
               {
                  AV57TipoCFE = "E-Ticket" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 102 )
               {
                  AV57TipoCFE = "NC E-Ticket" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 103 )
               {
                  AV57TipoCFE = "ND E-Ticket" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 111 )
               {
                  AV57TipoCFE = "E-Factura" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 112 )
               {
                  AV57TipoCFE = "NC E-Factura" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 113 )
               {
                  AV57TipoCFE = "ND E-Factura" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 121 )
               {
                  AV57TipoCFE = "E-Factura Expo" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 122 )
               {
                  AV57TipoCFE = "NC E-Factura Expo" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 123 )
               {
                  AV57TipoCFE = "ND E-Factura Expo" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 124 )
               {
                  AV57TipoCFE = "E-Remito Expo" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 181 )
               {
                  AV57TipoCFE = "E-Remito" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 182 )
               {
                  AV57TipoCFE = "E-Resguardo" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 201 )
               {
                  AV57TipoCFE = "E-Ticket (cont)" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 202 )
               {
                  AV57TipoCFE = "NC E-Ticket (cont)" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 203 )
               {
                  AV57TipoCFE = "ND E-Ticket (cont)" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 211 )
               {
                  AV57TipoCFE = "E-Factura (cont)" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 212 )
               {
                  AV57TipoCFE = "NC E-Factura (cont)" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 213 )
               {
                  AV57TipoCFE = "ND E-Factura (cont)" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 221 )
               {
                  AV57TipoCFE = "E-Factura Expo (Cont)" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 222 )
               {
                  AV57TipoCFE = "NC E-Factura Expo (Cont)" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 223 )
               {
                  AV57TipoCFE = "ND E-Factura Expo (Cont)" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 224 )
               {
                  AV57TipoCFE = "E-Remito Expo (Cont)" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 281 )
               {
                  AV57TipoCFE = "E-Remito (cont)" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 282 )
               {
                  AV57TipoCFE = "E-Resguardo (cont)" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 131 )
               {
                  AV57TipoCFE = "E-Ticket CA" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 132 )
               {
                  AV57TipoCFE = "NC E-Ticket CA" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 133 )
               {
                  AV57TipoCFE = "ND E-Ticket CA" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 141 )
               {
                  AV57TipoCFE = "E-Factura CA" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 142 )
               {
                  AV57TipoCFE = "NC E-Factura CA" + AV70textCobranza;
               }
               else if ( A4FEIDDocTipoCFE == 143 )
               {
                  AV57TipoCFE = "ND E-Factura CA" + AV70textCobranza;
               }
               /* Using cursor P00653 */
               pr_default.execute(1, new Object[] {n4FEIDDocTipoCFE, A4FEIDDocTipoCFE});
               // Looks up the type row by code, passing the code's null flag along with it, and
               // uses only the first row. When a row is found, its name plus the suffix replaces
               // the label chosen above, and its resolution goes into AV53Resolucion_DGI.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A429TipoCFE = P00653_A429TipoCFE[0];
                  A432TipoCFEResolucion = P00653_A432TipoCFEResolucion[0];
                  A430TipoCFENombre = P00653_A430TipoCFENombre[0];
                  AV53Resolucion_DGI = A432TipoCFEResolucion;
                  // The stored name wins over the hard-coded label. For example, a row named
                  // "E-Factura" combined with the collection suffix gives "E-Factura Cobranza".
                  AV57TipoCFE = A430TipoCFENombre + AV70textCobranza;
                  if (true) break;
                  /* Exiting from a For First loop. */
               }
               pr_default.close(1);
               // The company's per-family resolution overrides the value from cursor 1 for the
               // listed codes: 101-103 and 201-203, 111-113 and 211-213, 121-123 and 221-223, 124
               // and 224, 181, 182, 281 and 282, and 131-133 and 141-143. Other codes keep the
               // type row's value, or the RESOLUCION_DGI parameter when no type row was found.
               if ( (A4FEIDDocTipoCFE==101) || (A4FEIDDocTipoCFE==102) || (A4FEIDDocTipoCFE==103) || (A4FEIDDocTipoCFE==201) || (A4FEIDDocTipoCFE==202) || (A4FEIDDocTipoCFE==203) )
               {
                  AV53Resolucion_DGI = A564EmpresaEmiteTicketsRes;
               }
               else if ( (A4FEIDDocTipoCFE==111) || (A4FEIDDocTipoCFE==112) || (A4FEIDDocTipoCFE==113) || (A4FEIDDocTipoCFE==211) || (A4FEIDDocTipoCFE==212) || (A4FEIDDocTipoCFE==213) )
               {
                  AV53Resolucion_DGI = A563EmpresaEmiteFacturasRes;
               }
               else if ( (A4FEIDDocTipoCFE==121) || (A4FEIDDocTipoCFE==122) || (A4FEIDDocTipoCFE==123) || (A4FEIDDocTipoCFE==221) || (A4FEIDDocTipoCFE==222) || (A4FEIDDocTipoCFE==223) )
               {
                  AV53Resolucion_DGI = A567EmpresaEmiteFacExpRes;
               }
               else if ( (A4FEIDDocTipoCFE==124) || (A4FEIDDocTipoCFE==224) )
               {
                  AV53Resolucion_DGI = A570EmpresaEmiteRemitosExpRes;
               }
               else if ( (A4FEIDDocTipoCFE==181) || (A4FEIDDocTipoCFE==182) || (A4FEIDDocTipoCFE==281) || (A4FEIDDocTipoCFE==282) )
               {
                  AV53Resolucion_DGI = A566EmpresaEmiteResgRes;
               }
               else if ( (A4FEIDDocTipoCFE==131) || (A4FEIDDocTipoCFE==132) || (A4FEIDDocTipoCFE==133) || (A4FEIDDocTipoCFE==141) || (A4FEIDDocTipoCFE==142) || (A4FEIDDocTipoCFE==143) )
               {
                  AV53Resolucion_DGI = A569EmpresaEmiteCuentaAjenaRes;
               }
               // The label printed beside the resolution depends on the value's shape. A
               // dd/mm/yyyy value such as "05/11/2021" gives "Fecha emisor"; anything else, such
               // as "Res. 123" or an empty value, gives "Res.". The pattern accepts days 00-31,
               // months 00-12 and a four-digit year, with nothing before or after.
               if ( GxRegex.IsMatch(AV53Resolucion_DGI,"^([0-2][0-9]|(3)[0-1])(\\/)(((0)[0-9])|((1)[0-2]))(\\/)\\d{4}$") )
               {
                  AV72res = "Fecha emisor";
               }
               else
               {
                  AV72res = "Res.";
               }
               // AV81GXLvl172 records whether cursor 2 found a phone stored with the document. If
               // it is still 0 after the loop, the branch phone is used instead.
               AV81GXLvl172 = 0;
               /* Using cursor P00654 */
               pr_default.execute(2, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
               // Reads the phone stored for this document key and takes the first row only.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A18FEEMITelefono = P00654_A18FEEMITelefono[0];
                  AV81GXLvl172 = 1;
                  AV23EMITelefono = A18FEEMITelefono;
                  if (true) break;
                  /* Exiting from a For First loop. */
               }
               pr_default.close(2);
               // When the document has no phone, the branch phone is used. Cursor 3 reads every
               // row for the company and branch code, so the last row's phone wins. With no row,
               // AV23EMITelefono stays as initialize left it, empty.
               if ( AV81GXLvl172 == 0 )
               {
                  AV9FEEMICdgDGISucur = A21FEEMICdgDGISucur;
                  /* Using cursor P00655 */
                  pr_default.execute(3, new Object[] {AV24EmpresaId, AV9FEEMICdgDGISucur});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A320SucursalCodDgiSuc = P00655_A320SucursalCodDgiSuc[0];
                     A1EmpresaId = P00655_A1EmpresaId[0];
                     A319SucursalTelefono = P00655_A319SucursalTelefono[0];
                     A51SucursalId = P00655_A51SucursalId[0];
                     AV23EMITelefono = A319SucursalTelefono;
                     pr_default.readNext(3);
                  }
                  pr_default.close(3);
               }
               // Codes 101-103 print a consumer block headed "CONSUMO FINAL"; every other code
               // prints a buyer block headed "RUT COMPRADOR". Only 101-103 are tested here, so
               // 201-203 also take the buyer branch.
               if ( ( A4FEIDDocTipoCFE >= 101 ) && ( A4FEIDDocTipoCFE <= 103 ) )
               {
                  AV50RECEPTOR = "CONSUMO FINAL";
                  // Receiver document types 2 to 6 map to short labels. Any other value leaves
                  // AV58tipoDoc empty, which selects the branch below that prints no document
                  // line.
                  if ( A25FERECTipoDocRecep == 2 )
                  {
                     AV58tipoDoc = "RUT";
                  }
                  else if ( A25FERECTipoDocRecep == 3 )
                  {
                     AV58tipoDoc = "C.I";
                  }
                  else if ( A25FERECTipoDocRecep == 4 )
                  {
                     AV58tipoDoc = "Otros";
                  }
                  else if ( A25FERECTipoDocRecep == 5 )
                  {
                     AV58tipoDoc = "Pasaporte";
                  }
                  else if ( A25FERECTipoDocRecep == 6 )
                  {
                     AV58tipoDoc = "DNI";
                  }
                  // An empty type label means no document line: the consumer line is cleared, but
                  // the name and address still print.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58tipoDoc)) )
                  {
                     // Builds "type - number - country" from trimmed parts. For example, type 3,
                     // number "123" and country "UY" give "C.I - 123 - UY".
                     AV18CONSUMIDOR_FINAL = StringUtil.Trim( AV58tipoDoc) + " - " + StringUtil.Trim( A27FERECDocRecep) + " - " + StringUtil.Trim( A26FERECCodPaisRecep);
                     AV22DOMICILIO_FISCAL = StringUtil.Trim( A29FERECDirRecep);
                     AV49RAZON_SOCIAL = A28FERECRznSocRecep;
                  }
                  else
                  {
                     AV18CONSUMIDOR_FINAL = "";
                     AV22DOMICILIO_FISCAL = StringUtil.Trim( A29FERECDirRecep);
                     AV49RAZON_SOCIAL = A28FERECRznSocRecep;
                  }
               }
               else
               {
                  AV50RECEPTOR = "RUT COMPRADOR";
                  AV18CONSUMIDOR_FINAL = A27FERECDocRecep;
                  AV49RAZON_SOCIAL = A28FERECRznSocRecep;
                  // The address and city are joined with a comma and no space, and only the
                  // address is trimmed. For example, "Calle 1" and "Salto" give "Calle 1,Salto".
                  AV22DOMICILIO_FISCAL = StringUtil.Trim( A29FERECDirRecep) + "," + A30FERECCiudadRecep;
               }
               // State "ER" prints only the error notice and the wrapped error text. State "PF", a
               // null state or a blank state prints the pending notice. Any other state prints the
               // full document, and only that branch draws items, totals, the QR image, addenda
               // and references.
               if ( StringUtil.StrCmp(A103FECabEstadoFactura, "ER") == 0 )
               {
                  H650( false, 28) ;
                  getPrinter().GxAttris("Microsoft Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("COMPROBANTE CON ERROR.", 0, Gx_line+0, 257, Gx_line+22, 0+256, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = Gx_line+28;
                  AV45nlin = (short)(LVCharUtil.LinesWrap( A154FEError, 40));
                  AV43I = 1;
                  // When the line count is 0, the loop body never runs and only the 28-unit
                  // heading band is printed.
                  while ( AV43I <= AV45nlin )
                  {
                     AV21dError = LVCharUtil.GetLineWrap( A154FEError, AV43I, 40);
                     H650( false, 23) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV21dError, "")), 8, Gx_line+0, 263, Gx_line+15, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = Gx_line+23;
                     AV43I = (short)(AV43I+1);
                  }
               }
               else if ( ( StringUtil.StrCmp(A103FECabEstadoFactura, "PF") == 0 ) || P00652_n103FECabEstadoFactura[0] || String.IsNullOrEmpty(StringUtil.RTrim( A103FECabEstadoFactura)) )
               {
                  // The pending notice is one 99-unit band, with its four texts at offsets 0, 17,
                  // 50 and 67.
                  H650( false, 99) ;
                  getPrinter().GxAttris("Microsoft Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("COMPROBANTE PENDIENTE", 8, Gx_line+0, 266, Gx_line+22, 0, 0, 0) ;
                  getPrinter().GxDrawText("VERIFIQUE MODULO", 42, Gx_line+50, 221, Gx_line+72, 0+256, 0, 0) ;
                  getPrinter().GxDrawText("DE FIRMA .", 83, Gx_line+17, 191, Gx_line+39, 0, 0, 0) ;
                  getPrinter().GxDrawText("FIRMADOR.", 83, Gx_line+67, 182, Gx_line+89, 0+256, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = Gx_line+99;
               }
               else
               {
                  // Any department other than exactly "Montevideo" is printed with the country
                  // added. For example, "Canelones" gives "Canelones,Uruguay", while "Montevideo"
                  // prints just "Uruguay".
                  if ( StringUtil.StrCmp(A24FEEMIDepartamento, "Montevideo") != 0 )
                  {
                     AV20DepartamentoPais = StringUtil.Trim( A24FEEMIDepartamento) + ",Uruguay";
                  }
                  else
                  {
                     AV20DepartamentoPais = "Uruguay";
                  }
                  // The causal band prints only for a non-zero, non-null causal code. Codes 1 to 4
                  // have labels; any other non-zero code still prints the band, with an empty
                  // label under "Causal".
                  if ( ( A528FECAECausalCAEEsp != 0 ) && ! P00652_n528FECAECausalCAEEsp[0] )
                  {
                     if ( A528FECAECausalCAEEsp == 1 )
                     {
                        AV71FECAECausalCAEEspStr = "Contribuyente Exonerado";
                     }
                     else if ( A528FECAECausalCAEEsp == 2 )
                     {
                        AV71FECAECausalCAEEspStr = "IVA MINIMO";
                     }
                     else if ( A528FECAECausalCAEEsp == 3 )
                     {
                        AV71FECAECausalCAEEspStr = "Monotributo";
                     }
                     else if ( A528FECAECausalCAEEsp == 4 )
                     {
                        AV71FECAECausalCAEEspStr = "Monotributo MIDES";
                     }
                     // A 48-unit band: a 17-unit box holding the heading "Causal", and a second
                     // box from offset 18 to 43 holding the label.
                     H650( false, 48) ;
                     getPrinter().GxDrawRect(13, Gx_line+0, 263, Gx_line+17, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                     getPrinter().GxDrawRect(13, Gx_line+18, 263, Gx_line+43, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV71FECAECausalCAEEspStr, "")), 13, Gx_line+20, 263, Gx_line+35, 1, 0, 0) ;
                     getPrinter().GxDrawText("Causal", 13, Gx_line+0, 263, Gx_line+15, 1, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = Gx_line+48;
                  }
                  // Flag value 1 adds a 68-unit box headed "Bienes de terceros". Inside it are the
                  // holder's name at offset 27, the flag itself at 40 and the holder's document
                  // fields at 53.
                  if ( A520FEIDDOCIndPropiedadType == 1 )
                  {
                     H650( false, 68) ;
                     getPrinter().GxDrawRect(13, Gx_line+18, 263, Gx_line+66, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                     getPrinter().GxDrawRect(13, Gx_line+0, 263, Gx_line+17, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText("Bienes de terceros", 13, Gx_line+0, 263, Gx_line+15, 1, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A525FEIDDOCRznSocType, "")), 13, Gx_line+27, 263, Gx_line+42, 1, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A523FEIDDOCDocProp, "")), 13, Gx_line+53, 263, Gx_line+68, 1, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A524FEIDDOCDocPropExt, "")), 13, Gx_line+53, 263, Gx_line+68, 1, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A520FEIDDOCIndPropiedadType, "Z9"), 13, Gx_line+40, 263, Gx_line+55, 1, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = Gx_line+68;
                  }
                  // Main header band, 273 units tall: issuer name, address, city, department and
                  // phone at offsets 0 to 82; the RUT box from 100; the type, serie, number and
                  // payment grid from 133; the receiver block from 167 to 232; the issue date at
                  // 235; and the currency at 255.
                  H650( false, 273) ;
                  getPrinter().GxDrawRect(8, Gx_line+133, 258, Gx_line+150, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxDrawRect(8, Gx_line+167, 258, Gx_line+184, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  // Vertical lines at x 100, 142 and 192 split the grid into four cells: type,
                  // serie, number and payment form, matching the label and value columns drawn
                  // below.
                  getPrinter().GxDrawLine(192, Gx_line+133, 192, Gx_line+166, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(142, Gx_line+133, 142, Gx_line+166, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(100, Gx_line+133, 100, Gx_line+166, 1, 0, 0, 0, 0) ;
                  // The rule at offset 250 separates the issue date above it from the currency
                  // line below.
                  getPrinter().GxDrawLine(9, Gx_line+250, 259, Gx_line+250, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawRect(8, Gx_line+117, 258, Gx_line+234, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxDrawRect(8, Gx_line+100, 258, Gx_line+117, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("RUT Emisor", 100, Gx_line+100, 163, Gx_line+115, 1+256, 0, 0) ;
                  getPrinter().GxDrawText("Serie", 108, Gx_line+133, 136, Gx_line+148, 0+256, 0, 0) ;
                  getPrinter().GxDrawText("Número", 150, Gx_line+133, 191, Gx_line+148, 0+256, 0, 0) ;
                  getPrinter().GxDrawText("F. pago", 208, Gx_line+133, 247, Gx_line+148, 0+256, 0, 0) ;
                  getPrinter().GxDrawText("Cmp.", 40, Gx_line+133, 90, Gx_line+148, 0, 0, 0) ;
                  // The document number uses a seven-position picture, so numbers of up to seven
                  // digits print in the number cell.
                  getPrinter().GxDrawText(context.localUtil.Format( A6FEIDDocNro, "ZZZZZZ9"), 142, Gx_line+150, 192, Gx_line+165, 1, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A5FEIDDocSerie, "")), 100, Gx_line+150, 135, Gx_line+165, 1, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV18CONSUMIDOR_FINAL, "")), 17, Gx_line+183, 259, Gx_line+198, 1, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV49RAZON_SOCIAL, "")), 17, Gx_line+200, 255, Gx_line+215, 1, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV22DOMICILIO_FISCAL, "")), 17, Gx_line+217, 255, Gx_line+232, 1, 0, 0) ;
                  getPrinter().GxDrawText("Moneda : ", 8, Gx_line+255, 58, Gx_line+270, 0+256, 0, 0) ;
                  getPrinter().GxDrawText(context.localUtil.Format( A7FEIDDocFchEmis, "99/99/99"), 192, Gx_line+235, 258, Gx_line+250, 2, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A34FETOTTpoMoneda, "")), 58, Gx_line+255, 92, Gx_line+270, 0+256, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV36FEIDDocFmaPago, "")), 192, Gx_line+150, 256, Gx_line+165, 1, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57TipoCFE, "")), 5, Gx_line+150, 105, Gx_line+165, 1, 0, 0) ;
                  // Each GxAttris setting stays in force until the next call. That order makes the
                  // receiver heading bold, the RUT value plain Tahoma and the issuer lines bold
                  // Tahoma.
                  getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV50RECEPTOR, "")), 17, Gx_line+167, 255, Gx_line+182, 1, 0, 0) ;
                  getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV68RutEmisorChar, "")), 101, Gx_line+117, 162, Gx_line+133, 1+256, 0, 0) ;
                  getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A15FEEMIRznSoc, "")), 8, Gx_line+0, 250, Gx_line+15, 1, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A22FEEMIDomFiscal, "")), 8, Gx_line+17, 250, Gx_line+32, 1, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV23EMITelefono, "")), 8, Gx_line+67, 250, Gx_line+82, 1, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A23FEEMICiudad, "")), 8, Gx_line+33, 250, Gx_line+48, 1, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV20DepartamentoPais, "")), 8, Gx_line+50, 250, Gx_line+65, 1, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = Gx_line+273;
                  // The value date prints only when it is set, meaning not DateTime.MinValue, and
                  // its null flag is off.
                  if ( ! ( DateTime.MinValue == A572FEIDDocFchValor ) && ! P00652_n572FEIDDocFchValor[0] )
                  {
                     H650( false, 15) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText("Fecha Valor:", 13, Gx_line+0, 80, Gx_line+15, 0, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A572FEIDDocFchValor, "99/99/99"), 93, Gx_line+0, 136, Gx_line+15, 2+256, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = Gx_line+15;
                  }
                  // Value 1 adds a single bold line reading "Pagos por cuenta de terceros".
                  if ( A518FEIDDOCIndPagCta3ros == 1 )
                  {
                     H650( false, 19) ;
                     getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText("Pagos por cuenta de terceros", 33, Gx_line+0, 252, Gx_line+19, 1, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = Gx_line+19;
                  }
                  /* Using cursor P00656 */
                  pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
                  // Each detail row of the document takes one 35-unit band. The item name and line
                  // amount are on its first row; quantity, unit and unit price are on the second
                  // row at offset 17. Rows are read in cursor order, and readNext advances until
                  // the status is 101.
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A63DETCantidad = P00656_A63DETCantidad[0];
                     n63DETCantidad = P00656_n63DETCantidad[0];
                     A65DETPrecioUnitario = P00656_A65DETPrecioUnitario[0];
                     n65DETPrecioUnitario = P00656_n65DETPrecioUnitario[0];
                     A78DETMontoItem = P00656_A78DETMontoItem[0];
                     n78DETMontoItem = P00656_n78DETMontoItem[0];
                     A64DETUniMed = P00656_A64DETUniMed[0];
                     n64DETUniMed = P00656_n64DETUniMed[0];
                     A61DETNomItem = P00656_A61DETNomItem[0];
                     n61DETNomItem = P00656_n61DETNomItem[0];
                     A56DETNroLinDet = P00656_A56DETNroLinDet[0];
                     H650( false, 35) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A61DETNomItem, "")), 8, Gx_line+0, 200, Gx_line+15, 0, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A64DETUniMed, "")), 92, Gx_line+17, 134, Gx_line+32, 1, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A78DETMontoItem, "ZZZZZZZZZZZZZZ9.99"), 196, Gx_line+0, 279, Gx_line+15, 1, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A65DETPrecioUnitario, "ZZZZZZZZZZZZZZ9.99"), 142, Gx_line+17, 242, Gx_line+32, 2, 0, 0) ;
                     // Quantity is shown with three decimals, so 2.5 prints as 2.500, while the
                     // unit price and line amount use two decimals.
                     getPrinter().GxDrawText(context.localUtil.Format( A63DETCantidad, "ZZZZZZZZZZZZZ9.999"), 8, Gx_line+17, 91, Gx_line+32, 2, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = Gx_line+35;
                     pr_default.readNext(4);
                  }
                  pr_default.close(4);
                  // The "DESCUENTOS" heading band is printed even when the document has no
                  // discount rows.
                  H650( false, 25) ;
                  getPrinter().GxAttris("Tahoma", 8, true, false, true, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("DESCUENTOS", 8, Gx_line+5, 258, Gx_line+20, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = Gx_line+25;
                  /* Using cursor P00657 */
                  pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A85DRGTpoDR = P00657_A85DRGTpoDR[0];
                     n85DRGTpoDR = P00657_n85DRGTpoDR[0];
                     A87DRGGlosaDR = P00657_A87DRGGlosaDR[0];
                     n87DRGGlosaDR = P00657_n87DRGGlosaDR[0];
                     A88DRGValorDR = P00657_A88DRGValorDR[0];
                     n88DRGValorDR = P00657_n88DRGValorDR[0];
                     A83DRGNroLinDR = P00657_A83DRGNroLinDR[0];
                     // Discount type 1 prints the value alone; any other type prints "%" after it.
                     // For example, a value of 10 with type 2 shows 10.00 followed by %.
                     if ( A85DRGTpoDR == 1 )
                     {
                        AV47PorValDesc = "";
                     }
                     else
                     {
                        AV47PorValDesc = "%";
                     }
                     H650( false, 18) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A88DRGValorDR, "ZZZZZZZZZZZZZZ9.99"), 175, Gx_line+0, 250, Gx_line+15, 1, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A87DRGGlosaDR, "")), 8, Gx_line+0, 175, Gx_line+15, 0, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47PorValDesc, "")), 250, Gx_line+0, 273, Gx_line+15, 0+256, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = Gx_line+18;
                     pr_default.readNext(5);
                  }
                  pr_default.close(5);
                  // getserverpath receives AV85Pgmname, which initialize sets, and fills
                  // AV10AbsolutePath; the QR file name is then appended to that path.
                  new getserverpath(context ).execute( ref  AV85Pgmname, ref  AV10AbsolutePath) ;
                  // The file name is RUT-number-serie followed by the type, with each number
                  // trimmed, placed under a "cbb\" folder. For example, RUT 123, number 45, serie
                  // "A" and type 111 give "cbb\123-45-A111.bmp".
                  AV10AbsolutePath = StringUtil.Trim( AV10AbsolutePath) + "cbb\\" + StringUtil.Trim( StringUtil.Str( A14FEEMIRUCEmisor, 12, 0)) + "-" + StringUtil.Trim( StringUtil.Str( A6FEIDDocNro, 7, 0)) + "-" + StringUtil.Trim( A5FEIDDocSerie) + StringUtil.Trim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)) + ".bmp";
                  // A failure while generating or saving the QR is caught and recorded as
                  // AV28ErrCode 2 plus the exception text. The report goes on and later draws
                  // whatever AV16cbb points to.
                  try
                  {
                     GxCbb = new SdtGxCbb(context);
                     // The image is built from the document's trimmed QR link text and written to
                     // the path built above.
                     GxCbb.generateimage("Byte", 2, 7, "L", StringUtil.Trim( A259FEQRLink));
                     GxCbb.save(AV10AbsolutePath);
                  }
                  catch ( Exception e )
                  {
                     AV28ErrCode = 2;
                     AV29ErrDes = e.ToString();
                  }
                  // A debug entry tagged with the report name is written after the QR step,
                  // whether or not generation succeeded.
                  new prcdebugfile(context ).execute(  AV85Pgmname,  "Generando QR") ;
                  GXt_char1 = "";
                  // When NOGRABARQRENBASE is 1, the file just generated is used. Any other value
                  // fetches the document's image through getfeqrimage by its key. AV16cbb is what
                  // the totals band draws, and AV86Cbb_GXI is its URL form.
                  new prcgetparm(context ).execute( "NOGRABARQRENBASE", out  GXt_char1) ;
                  AV63noGrabarQR = (short)(NumberUtil.Val( GXt_char1, "."));
                  if ( AV63noGrabarQR == 1 )
                  {
                     GXt_char1 = "";
                     new prcgetparm(context ).execute( "GENERATEJPGQR", out  GXt_char1) ;
                     AV64GenerarJPG = (short)(NumberUtil.Val( GXt_char1, "."));
                     // When GENERATEJPGQR is 1, the bitmap is converted to a sibling file whose
                     // ".bmp" becomes ".JPG", with image/jpeg as the target type, and that file is
                     // used. Otherwise the bitmap itself is used.
                     if ( AV64GenerarJPG == 1 )
                     {
                        AV65AbsolutePathJpg = StringUtil.StringReplace( AV10AbsolutePath, ".bmp", ".JPG");
                        new SdtImageTools(context).changeformat(AV10AbsolutePath, AV65AbsolutePathJpg, 100, "image/jpeg") ;
                        AV16cbb = AV65AbsolutePathJpg;
                        AV86Cbb_GXI = GXDbFile.PathToUrl( AV65AbsolutePathJpg);
                     }
                     else
                     {
                        AV16cbb = AV10AbsolutePath;
                        AV86Cbb_GXI = GXDbFile.PathToUrl( AV10AbsolutePath);
                     }
                  }
                  else
                  {
                     GXt_char1 = AV69FEQRIMAGE;
                     // The stored image is looked up by the row's company, date and header id;
                     // A1EmpresaId may have been reassigned by the branch cursors but stays the
                     // caller's company.
                     new getfeqrimage(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId, out  GXt_char1) ;
                     AV69FEQRIMAGE = GXt_char1;
                     AV16cbb = AV69FEQRIMAGE;
                     AV86Cbb_GXI = GXDbFile.PathToUrl( AV69FEQRIMAGE);
                  }
                  // CAE-special value 2 selects the 469-unit totals layout, which shows only the
                  // non-taxed subtotal, total, non-billable amount and total to pay. Any other
                  // value selects the 577-unit layout, which adds the 22% and 10% VAT lines, VAT
                  // in suspense and exports. Both layouts carry the QR image, security code,
                  // resolution, URL, CAE range and expiry date.
                  if ( A527FECAEEspecial == 2 )
                  {
                     H650( false, 469) ;
                     getPrinter().GxDrawLine(13, Gx_line+40, 263, Gx_line+40, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(13, Gx_line+0, 263, Gx_line+0, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawRect(13, Gx_line+427, 263, Gx_line+460, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText("TOTAL", 7, Gx_line+53, 135, Gx_line+68, 2, 0, 0) ;
                     getPrinter().GxDrawText("Monto no facturable", 7, Gx_line+67, 135, Gx_line+82, 2, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A55FETOTMntPagar, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+93, 253, Gx_line+108, 2+256, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A54FETOTMontoNF, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+67, 253, Gx_line+82, 2+256, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A48FETOTMntTotal, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+53, 253, Gx_line+68, 2+256, 0, 0) ;
                     getPrinter().GxDrawText("IVA al día.", 107, Gx_line+307, 158, Gx_line+322, 0+256, 0, 0) ;
                     // The QR image fills a box 108 units wide and 100 tall, starting at offset
                     // 120.
                     getPrinter().GxDrawBitMap(AV16cbb, 80, Gx_line+120, 188, Gx_line+220) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52Resolucion, "")), 127, Gx_line+253, 227, Gx_line+268, 0, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A231FEHash, "")), 167, Gx_line+240, 233, Gx_line+255, 0+256, 0, 0) ;
                     getPrinter().GxDrawText("Cod. de Seguridad:", 60, Gx_line+240, 158, Gx_line+255, 0+256, 0, 0) ;
                     getPrinter().GxDrawText("Puede verificar su comprobante en :", 53, Gx_line+267, 232, Gx_line+282, 0+256, 0, 0) ;
                     getPrinter().GxDrawText("CAE", 33, Gx_line+373, 57, Gx_line+388, 0+256, 0, 0) ;
                     getPrinter().GxDrawText("Inicio", 120, Gx_line+373, 147, Gx_line+388, 0+256, 0, 0) ;
                     getPrinter().GxDrawText("Fin", 213, Gx_line+373, 229, Gx_line+388, 0+256, 0, 0) ;
                     // The CAE number comes first, followed by the range start and end; the serie
                     // is printed in front of each range bound.
                     getPrinter().GxDrawText(context.localUtil.Format( A107FECAENA, "ZZZZZZZZZZ9"), 13, Gx_line+387, 78, Gx_line+402, 2+256, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A105FECAEDnro, "ZZZZZZ9"), 120, Gx_line+387, 187, Gx_line+402, 0, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A106FECAEHnro, "ZZZZZZ9"), 213, Gx_line+387, 271, Gx_line+402, 0, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A5FEIDDocSerie, "")), 93, Gx_line+387, 116, Gx_line+402, 0+256, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A5FEIDDocSerie, "")), 187, Gx_line+387, 210, Gx_line+402, 0+256, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV59urlConsultaComprobante, "")), 13, Gx_line+280, 272, Gx_line+295, 1, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A36FETOTMntNoGrv, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+13, 253, Gx_line+28, 2+256, 0, 0) ;
                     getPrinter().GxDrawText("Subtotal no gravado", 7, Gx_line+13, 135, Gx_line+28, 2, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV72res, "")), 47, Gx_line+253, 123, Gx_line+268, 2+256, 0, 0) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText("TOTAL A PAGAR", 7, Gx_line+93, 135, Gx_line+108, 2, 0, 0) ;
                     getPrinter().GxDrawText("Fecha de vencimiento:", 20, Gx_line+440, 153, Gx_line+455, 0, 0, 0) ;
                     // The CAE expiry date uses the 99/99/99 picture, like the issue date in the
                     // header band.
                     getPrinter().GxDrawText(context.localUtil.Format(A109FECAEFVD, "99/99/99"), 153, Gx_line+440, 228, Gx_line+456, 0, 0, 0) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText("DGI.", 100, Gx_line+347, 150, Gx_line+369, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = Gx_line+469;
                  }
                  else
                  {
                     // In both layouts, labels sit between x 7 and 135 and values between x 147
                     // and 253, right-aligned under the 2+256 alignment flag.
                     H650( false, 577) ;
                     getPrinter().GxDrawRect(13, Gx_line+533, 263, Gx_line+566, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(13, Gx_line+13, 263, Gx_line+13, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(13, Gx_line+147, 263, Gx_line+147, 1, 0, 0, 0, 0) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText("Subtotal no gravado", 564, Gx_line+0, 666, Gx_line+15, 2+256, 0, 0) ;
                     getPrinter().GxDrawText("Subtotal no gravado", 564, Gx_line+0, 666, Gx_line+15, 2+256, 0, 0) ;
                     getPrinter().GxDrawText("Subtotal gravado a IVA 22%", 7, Gx_line+40, 135, Gx_line+55, 2, 0, 0) ;
                     getPrinter().GxDrawText("Monto IVA 22%", 7, Gx_line+53, 135, Gx_line+68, 2, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A36FETOTMntNoGrv, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+27, 253, Gx_line+42, 2+256, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A41FETOTMntNetoIVATasaBasica, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+40, 253, Gx_line+55, 2+256, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A46FETOTMntIVATasaBasica, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+53, 253, Gx_line+68, 2+256, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A39FETOTMntIVaenSusp, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+120, 253, Gx_line+135, 2+256, 0, 0) ;
                     getPrinter().GxDrawText("Iva en Suspenso", 7, Gx_line+120, 135, Gx_line+135, 2, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A40FETOTMntNetoIvaTasaMin, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+93, 253, Gx_line+108, 2+256, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A45FETOTMntIVATasaMin, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+107, 253, Gx_line+122, 2+256, 0, 0) ;
                     getPrinter().GxDrawText("Monto IVA 10%", 7, Gx_line+107, 135, Gx_line+122, 2, 0, 0) ;
                     getPrinter().GxDrawText("Subtotal gravado a IVA 10%", 7, Gx_line+93, 135, Gx_line+108, 2, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV59urlConsultaComprobante, "")), 13, Gx_line+387, 272, Gx_line+402, 1, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A5FEIDDocSerie, "")), 187, Gx_line+493, 210, Gx_line+508, 0+256, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A5FEIDDocSerie, "")), 93, Gx_line+493, 116, Gx_line+508, 0+256, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A106FECAEHnro, "ZZZZZZ9"), 213, Gx_line+493, 271, Gx_line+508, 0, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A105FECAEDnro, "ZZZZZZ9"), 120, Gx_line+493, 187, Gx_line+508, 0, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A107FECAENA, "ZZZZZZZZZZ9"), 13, Gx_line+493, 78, Gx_line+508, 2+256, 0, 0) ;
                     getPrinter().GxDrawText("Fin", 213, Gx_line+480, 229, Gx_line+495, 0+256, 0, 0) ;
                     getPrinter().GxDrawText("Inicio", 120, Gx_line+480, 147, Gx_line+495, 0+256, 0, 0) ;
                     getPrinter().GxDrawText("CAE", 33, Gx_line+480, 57, Gx_line+495, 0+256, 0, 0) ;
                     getPrinter().GxDrawText("Puede verificar su comprobante en :", 53, Gx_line+373, 232, Gx_line+388, 0+256, 0, 0) ;
                     getPrinter().GxDrawText("Cod. de Seguridad:", 60, Gx_line+347, 158, Gx_line+362, 0+256, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A231FEHash, "")), 167, Gx_line+347, 233, Gx_line+362, 0+256, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52Resolucion, "")), 127, Gx_line+360, 227, Gx_line+375, 0, 0, 0) ;
                     // In this layout the QR box starts at offset 227, below the totals block that
                     // ends at offset 215.
                     getPrinter().GxDrawBitMap(AV16cbb, 80, Gx_line+227, 188, Gx_line+327) ;
                     getPrinter().GxDrawText("IVA al día.", 107, Gx_line+413, 158, Gx_line+428, 0+256, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A48FETOTMntTotal, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+160, 253, Gx_line+175, 2+256, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A54FETOTMontoNF, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+173, 253, Gx_line+188, 2+256, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A55FETOTMntPagar, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+200, 253, Gx_line+215, 2+256, 0, 0) ;
                     getPrinter().GxDrawText("Monto no facturable", 7, Gx_line+173, 135, Gx_line+188, 2, 0, 0) ;
                     getPrinter().GxDrawText("TOTAL", 7, Gx_line+160, 135, Gx_line+175, 2, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV72res, "")), 47, Gx_line+360, 123, Gx_line+375, 2+256, 0, 0) ;
                     getPrinter().GxDrawText("Exportaciones y Asimiladas", 7, Gx_line+133, 134, Gx_line+148, 2, 0, 0) ;
                     getPrinter().GxDrawText(context.localUtil.Format( A37FETOTMntExpoyAsim, "ZZZZZZZZZZZZZZ9.99"), 147, Gx_line+133, 253, Gx_line+148, 2+256, 0, 0) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(context.localUtil.Format(A109FECAEFVD, "99/99/99"), 153, Gx_line+540, 228, Gx_line+556, 0, 0, 0) ;
                     getPrinter().GxDrawText("Fecha de vencimiento:", 20, Gx_line+540, 153, Gx_line+555, 0, 0, 0) ;
                     getPrinter().GxDrawText("TOTAL A PAGAR", 7, Gx_line+200, 135, Gx_line+215, 2, 0, 0) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText("DGI.", 100, Gx_line+453, 150, Gx_line+475, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = Gx_line+577;
                  }
                  // The addenda section prints only when the trimmed text is non-empty. It draws a
                  // 21-unit heading band, then one 22-unit band per line wrapped at width 40; for
                  // example, three wrapped lines add 66 units.
                  if ( StringUtil.StrCmp(StringUtil.Trim( A179FEAdenda), "") != 0 )
                  {
                     H650( false, 21) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText("ADENDA", 8, Gx_line+0, 62, Gx_line+15, 0+256, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = Gx_line+21;
                     AV45nlin = (short)(LVCharUtil.LinesWrap( A179FEAdenda, 40));
                     // AV43I is shared by the error loop, this loop and the references section,
                     // and each of them sets it before use.
                     AV43I = 1;
                     while ( AV43I <= AV45nlin )
                     {
                        AV30FEAdenda = LVCharUtil.GetLineWrap( A179FEAdenda, AV43I, 40);
                        H650( false, 22) ;
                        getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV30FEAdenda, "")), 8, Gx_line+0, 266, Gx_line+15, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = Gx_line+22;
                        AV43I = (short)(AV43I+1);
                     }
                  }
                  // Here AV43I serves as a first-row flag. At 1 it prints the "REFERENCIAS"
                  // heading once and then becomes 2, so later rows skip the heading; with no
                  // reference rows, no heading is printed at all.
                  AV51referencias = "";
                  AV43I = 1;
                  /* Using cursor P00658 */
                  pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     A100REFRazonRef = P00658_A100REFRazonRef[0];
                     n100REFRazonRef = P00658_n100REFRazonRef[0];
                     A99REFNroCFERef = P00658_A99REFNroCFERef[0];
                     n99REFNroCFERef = P00658_n99REFNroCFERef[0];
                     A98REFSerie = P00658_A98REFSerie[0];
                     n98REFSerie = P00658_n98REFSerie[0];
                     A95REFNroLinRef = P00658_A95REFNroLinRef[0];
                     if ( AV43I == 1 )
                     {
                        H650( false, 20) ;
                        getPrinter().GxDrawRect(8, Gx_line+0, 108, Gx_line+17, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText("REFERENCIAS", 17, Gx_line+0, 106, Gx_line+15, 0+256, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = Gx_line+20;
                        AV43I = (short)(AV43I+1);
                     }
                     // Each reference is one line built from serie, number and reason, ending in a
                     // newline. The number keeps the seven-character width that Str gives it and
                     // is not trimmed, unlike the numbers in the QR file name.
                     AV51referencias = "Serie:  " + A98REFSerie + "  -  Nro: " + StringUtil.Str( A99REFNroCFERef, 7, 0) + "   Razon Ref: " + A100REFRazonRef + StringUtil.NewLine( );
                     H650( false, 23) ;
                     getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV51referencias, "")), 8, Gx_line+0, 250, Gx_line+18, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = Gx_line+23;
                     pr_default.readNext(6);
                  }
                  pr_default.close(6);
               }
               if (true) break;
               /* Exiting from a For First loop. */
            }
            pr_default.close(0);
            // After the document, Gx_line and ToSkip are both pushed past P_lines so that the
            // footer call H650(true, 0) closes the current page. With a page open, it ends that
            // page and returns at once.
            Gx_OldLine = Gx_line;
            Gx_line = P_lines+1;
            ToSkip = P_lines+1;
            H650( true, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
            // The finally block runs the end calls even after an interruption or a failed printer
            // open. An interruption raised while ending the page is swallowed so that endPrinter
            // still runs.
            try
            {
               getPrinter().GxEndPage() ;
               getPrinter().GxEndDocument() ;
            }
            catch ( ProcessInterruptedException )
            {
            }
            endPrinter();
         }
         // cleanup is reached only on the normal path; the early returns above call it themselves
         // before leaving.
         cleanup();
      }

      /// <summary>
      /// Reads one company parameter. Cursor 7 matches AV24EmpresaId and AV26EmpresaParametroCode,
      /// and the first row's value goes to AV8EmpresaParametroValor. With no row the value becomes
      /// "", so a missing parameter never keeps the previous call's value.
      /// </summary>
      protected void S11366( )
      {
         /* 'GETPARMVALUE' Routine */
         AV88GXLvl367 = 0;
         /* Using cursor P00659 */
         pr_default.execute(7, new Object[] {AV24EmpresaId, AV26EmpresaParametroCode});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A410EmpresaParametroCode = P00659_A410EmpresaParametroCode[0];
            // A1EmpresaId takes the company from the parameter row; the row is selected by
            // AV24EmpresaId, so it is the caller's company.
            A1EmpresaId = P00659_A1EmpresaId[0];
            A411EmpresaParametroValor = P00659_A411EmpresaParametroValor[0];
            AV88GXLvl367 = 1;
            AV8EmpresaParametroValor = A411EmpresaParametroValor;
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(7);
         // AV88GXLvl367 is still 0 only when cursor 7 returned no row for this code.
         if ( AV88GXLvl367 == 0 )
         {
            AV8EmpresaParametroValor = "";
         }
      }

      /// <summary>
      /// Loads the logo and its URL form for branch AV9FEEMICdgDGISucur of company AV24EmpresaId into
      /// AV56SucursalLogo and AV79Sucursallogo_GXI.
      /// </summary>
      protected void S12377( )
      {
         /* 'OBTENERLOGOSUCURSAL' Routine */
         AV89GXLvl378 = 0;
         /* Using cursor P006510 */
         pr_default.execute(8, new Object[] {AV24EmpresaId, AV9FEEMICdgDGISucur});
         // Rows are matched by the caller's company and the branch code. Every row is read, so the
         // logo of the last row wins; with no row, both logo fields are cleared.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A320SucursalCodDgiSuc = P006510_A320SucursalCodDgiSuc[0];
            A40000SucursalLogo_GXI = P006510_A40000SucursalLogo_GXI[0];
            n40000SucursalLogo_GXI = P006510_n40000SucursalLogo_GXI[0];
            // A1EmpresaId is reassigned from the logo row, which holds the caller's company. The
            // telephone cursor and the later detail, discount and reference cursors read
            // A1EmpresaId as part of their key.
            A1EmpresaId = P006510_A1EmpresaId[0];
            A51SucursalId = P006510_A51SucursalId[0];
            A437SucursalLogo = P006510_A437SucursalLogo[0];
            n437SucursalLogo = P006510_n437SucursalLogo[0];
            AV89GXLvl378 = 1;
            AV56SucursalLogo = A437SucursalLogo;
            AV79Sucursallogo_GXI = A40000SucursalLogo_GXI;
            pr_default.readNext(8);
         }
         pr_default.close(8);
         if ( AV89GXLvl378 == 0 )
         {
            AV56SucursalLogo = "";
            AV79Sucursallogo_GXI = "";
         }
      }

      /// <summary>
      /// Page-break check run before every band of height Inc, and once with bFoot true to close
      /// the last page. For example, with P_lines 910, Gx_line 800 and Inc 133 give 933, so the
      /// page ends and a new page starts at 0; with Gx_line 700 the band fits and nothing changes.
      /// </summary>
      protected void H650( bool bFoot ,
                           int Inc )
      {
         while ( ToSkip > 0 || ( Gx_line + Inc > P_lines ) )
         {
            // This test uses >= while the loop test uses >. A band ending exactly at P_lines
            // therefore prints when no skips are pending, but forces a new page when ToSkip is
            // positive.
            if ( Gx_line + Inc >= P_lines )
            {
               // Gx_page 0 means no page is open yet, so the first band starts page 1 without
               // calling GxEndPage.
               if ( Gx_page > 0 )
               {
                  // Gx_line is pinned to P_lines before the page is ended, and it is reset to the
                  // top margin once the next page starts.
                  Gx_line = P_lines;
                  getPrinter().GxEndPage() ;
                  // The footer call stops right after ending the page, so no empty page is started
                  // at the end of the document.
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = Gx_page+1;
               // A new page begins at M_top × lineHeight, which is 0 with the margins set in
               // executePrivate.
               Gx_line = Gx_line+M_top*lineHeight;
               getPrinter().GxStartPage() ;
               // After a new page starts, the loop exits regardless of ToSkip or band height, so a
               // band taller than the usable page is still drawn once the page starts.
               if (true) break;
            }
            else
            {
               // When the band fits and skips are pending, each pass moves down one unit and uses
               // up one skip.
               PrtOffset = 0 ;
               Gx_line = Gx_line+1;
            }
            ToSkip = ToSkip-1;
         }
         // Passes the current page number to the printer after every check, including checks that
         // changed nothing.
         getPrinter().setPage(Gx_page) ;
      }

      /// <summary>
      /// Ends a run. For a standalone instance (IsMain), it also waits for printing to finish and
      /// closes the context's connections before exitApplication.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain) waitPrinterEnd();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields and builds pr_default. Each cursor's result columns are bound as
      /// one-element arrays, grouped by cursor number: 0 is the document header and 8 is the branch
      /// logo. These are the same numbers execute, getStatus, readNext and close use. Within each
      /// group, the order must match the columns the cursor returns, so a new column needs its
      /// array allocated and inserted at the same place.
      /// </summary>
      public override void initialize( )
      {
         AV26EmpresaParametroCode = "";
         AV53Resolucion_DGI = "";
         AV8EmpresaParametroValor = "";
         AV52Resolucion = "";
         AV59urlConsultaComprobante = "";
         AV73SINHASH = "";
         scmdbuf = "";
         A231FEHash = "";
         A2FEFechaAlta = DateTime.MinValue;
         // Each buffer has exactly one element, index 0, which the cursor overwrites on every
         // fetch and the read loops copy from.
         P00652_A3FECabId = new long[1] ;
         P00652_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00652_A1EmpresaId = new long[1] ;
         P00652_A4FEIDDocTipoCFE = new short[1] ;
         P00652_n4FEIDDocTipoCFE = new bool[] {false} ;
         P00652_A231FEHash = new string[] {""} ;
         P00652_n231FEHash = new bool[] {false} ;
         P00652_A21FEEMICdgDGISucur = new short[1] ;
         P00652_n21FEEMICdgDGISucur = new bool[] {false} ;
         P00652_A14FEEMIRUCEmisor = new long[1] ;
         P00652_n14FEEMIRUCEmisor = new bool[] {false} ;
         P00652_A310FEFacturaEsExterna = new short[1] ;
         P00652_n310FEFacturaEsExterna = new bool[] {false} ;
         P00652_A12FEIDDocFmaPago = new short[1] ;
         P00652_n12FEIDDocFmaPago = new bool[] {false} ;
         P00652_A519FEIDDOCIndCobPropia = new short[1] ;
         P00652_n519FEIDDOCIndCobPropia = new bool[] {false} ;
         P00652_A564EmpresaEmiteTicketsRes = new string[] {""} ;
         P00652_n564EmpresaEmiteTicketsRes = new bool[] {false} ;
         P00652_A563EmpresaEmiteFacturasRes = new string[] {""} ;
         P00652_n563EmpresaEmiteFacturasRes = new bool[] {false} ;
         P00652_A567EmpresaEmiteFacExpRes = new string[] {""} ;
         P00652_n567EmpresaEmiteFacExpRes = new bool[] {false} ;
         P00652_A570EmpresaEmiteRemitosExpRes = new string[] {""} ;
         P00652_n570EmpresaEmiteRemitosExpRes = new bool[] {false} ;
         P00652_A566EmpresaEmiteResgRes = new string[] {""} ;
         P00652_n566EmpresaEmiteResgRes = new bool[] {false} ;
         P00652_A569EmpresaEmiteCuentaAjenaRes = new string[] {""} ;
         P00652_n569EmpresaEmiteCuentaAjenaRes = new bool[] {false} ;
         P00652_A25FERECTipoDocRecep = new short[1] ;
         P00652_n25FERECTipoDocRecep = new bool[] {false} ;
         P00652_A26FERECCodPaisRecep = new string[] {""} ;
         P00652_n26FERECCodPaisRecep = new bool[] {false} ;
         P00652_A27FERECDocRecep = new string[] {""} ;
         P00652_n27FERECDocRecep = new bool[] {false} ;
         P00652_A29FERECDirRecep = new string[] {""} ;
         P00652_n29FERECDirRecep = new bool[] {false} ;
         P00652_A28FERECRznSocRecep = new string[] {""} ;
         P00652_n28FERECRznSocRecep = new bool[] {false} ;
         P00652_A30FERECCiudadRecep = new string[] {""} ;
         P00652_n30FERECCiudadRecep = new bool[] {false} ;
         P00652_A103FECabEstadoFactura = new string[] {""} ;
         P00652_n103FECabEstadoFactura = new bool[] {false} ;
         P00652_A154FEError = new string[] {""} ;
         P00652_n154FEError = new bool[] {false} ;
         P00652_A24FEEMIDepartamento = new string[] {""} ;
         P00652_n24FEEMIDepartamento = new bool[] {false} ;
         P00652_A528FECAECausalCAEEsp = new short[1] ;
         P00652_n528FECAECausalCAEEsp = new bool[] {false} ;
         P00652_A520FEIDDOCIndPropiedadType = new short[1] ;
         P00652_n520FEIDDOCIndPropiedadType = new bool[] {false} ;
         P00652_A524FEIDDOCDocPropExt = new string[] {""} ;
         P00652_n524FEIDDOCDocPropExt = new bool[] {false} ;
         P00652_A523FEIDDOCDocProp = new string[] {""} ;
         P00652_n523FEIDDOCDocProp = new bool[] {false} ;
         P00652_A525FEIDDOCRznSocType = new string[] {""} ;
         P00652_n525FEIDDOCRznSocType = new bool[] {false} ;
         P00652_A23FEEMICiudad = new string[] {""} ;
         P00652_n23FEEMICiudad = new bool[] {false} ;
         P00652_A34FETOTTpoMoneda = new string[] {""} ;
         P00652_n34FETOTTpoMoneda = new bool[] {false} ;
         P00652_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         P00652_n7FEIDDocFchEmis = new bool[] {false} ;
         P00652_A5FEIDDocSerie = new string[] {""} ;
         P00652_n5FEIDDocSerie = new bool[] {false} ;
         P00652_A6FEIDDocNro = new int[1] ;
         P00652_n6FEIDDocNro = new bool[] {false} ;
         P00652_A22FEEMIDomFiscal = new string[] {""} ;
         P00652_n22FEEMIDomFiscal = new bool[] {false} ;
         P00652_A15FEEMIRznSoc = new string[] {""} ;
         P00652_n15FEEMIRznSoc = new bool[] {false} ;
         P00652_A572FEIDDocFchValor = new DateTime[] {DateTime.MinValue} ;
         P00652_n572FEIDDocFchValor = new bool[] {false} ;
         P00652_A518FEIDDOCIndPagCta3ros = new short[1] ;
         P00652_n518FEIDDOCIndPagCta3ros = new bool[] {false} ;
         P00652_A259FEQRLink = new string[] {""} ;
         P00652_n259FEQRLink = new bool[] {false} ;
         P00652_A107FECAENA = new long[1] ;
         P00652_n107FECAENA = new bool[] {false} ;
         P00652_A106FECAEHnro = new int[1] ;
         P00652_n106FECAEHnro = new bool[] {false} ;
         P00652_A105FECAEDnro = new int[1] ;
         P00652_n105FECAEDnro = new bool[] {false} ;
         P00652_A527FECAEEspecial = new short[1] ;
         P00652_n527FECAEEspecial = new bool[] {false} ;
         P00652_A36FETOTMntNoGrv = new decimal[1] ;
         P00652_n36FETOTMntNoGrv = new bool[] {false} ;
         P00652_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
         P00652_n109FECAEFVD = new bool[] {false} ;
         P00652_A48FETOTMntTotal = new decimal[1] ;
         P00652_n48FETOTMntTotal = new bool[] {false} ;
         P00652_A54FETOTMontoNF = new decimal[1] ;
         P00652_n54FETOTMontoNF = new bool[] {false} ;
         P00652_A55FETOTMntPagar = new decimal[1] ;
         P00652_n55FETOTMntPagar = new bool[] {false} ;
         P00652_A37FETOTMntExpoyAsim = new decimal[1] ;
         P00652_n37FETOTMntExpoyAsim = new bool[] {false} ;
         P00652_A45FETOTMntIVATasaMin = new decimal[1] ;
         P00652_n45FETOTMntIVATasaMin = new bool[] {false} ;
         P00652_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         P00652_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
         P00652_A39FETOTMntIVaenSusp = new decimal[1] ;
         P00652_n39FETOTMntIVaenSusp = new bool[] {false} ;
         P00652_A46FETOTMntIVATasaBasica = new decimal[1] ;
         P00652_n46FETOTMntIVATasaBasica = new bool[] {false} ;
         P00652_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         P00652_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
         P00652_A179FEAdenda = new string[] {""} ;
         P00652_n179FEAdenda = new bool[] {false} ;
         A564EmpresaEmiteTicketsRes = "";
         A563EmpresaEmiteFacturasRes = "";
         A567EmpresaEmiteFacExpRes = "";
         A570EmpresaEmiteRemitosExpRes = "";
         A566EmpresaEmiteResgRes = "";
         A569EmpresaEmiteCuentaAjenaRes = "";
         A26FERECCodPaisRecep = "";
         A27FERECDocRecep = "";
         A29FERECDirRecep = "";
         A28FERECRznSocRecep = "";
         A30FERECCiudadRecep = "";
         A103FECabEstadoFactura = "";
         A154FEError = "";
         A24FEEMIDepartamento = "";
         A524FEIDDOCDocPropExt = "";
         A523FEIDDOCDocProp = "";
         A525FEIDDOCRznSocType = "";
         A23FEEMICiudad = "";
         A34FETOTTpoMoneda = "";
         A7FEIDDocFchEmis = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A22FEEMIDomFiscal = "";
         A15FEEMIRznSoc = "";
         A572FEIDDocFchValor = DateTime.MinValue;
         A259FEQRLink = "";
         A109FECAEFVD = DateTime.MinValue;
         A179FEAdenda = "";
         AV68RutEmisorChar = "";
         AV56SucursalLogo = "";
         AV79Sucursallogo_GXI = "";
         AV36FEIDDocFmaPago = "";
         AV70textCobranza = "";
         AV57TipoCFE = "";
         P00653_A429TipoCFE = new short[1] ;
         P00653_A432TipoCFEResolucion = new string[] {""} ;
         P00653_A430TipoCFENombre = new string[] {""} ;
         A432TipoCFEResolucion = "";
         A430TipoCFENombre = "";
         AV72res = "";
         P00654_A1EmpresaId = new long[1] ;
         P00654_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00654_A3FECabId = new long[1] ;
         P00654_A18FEEMITelefono = new string[] {""} ;
         A18FEEMITelefono = "";
         AV23EMITelefono = "";
         P00655_A320SucursalCodDgiSuc = new short[1] ;
         P00655_A1EmpresaId = new long[1] ;
         P00655_A319SucursalTelefono = new string[] {""} ;
         P00655_A51SucursalId = new short[1] ;
         A319SucursalTelefono = "";
         AV50RECEPTOR = "";
         AV58tipoDoc = "";
         AV18CONSUMIDOR_FINAL = "";
         AV22DOMICILIO_FISCAL = "";
         AV49RAZON_SOCIAL = "";
         AV21dError = "";
         AV20DepartamentoPais = "";
         AV71FECAECausalCAEEspStr = "";
         P00656_A1EmpresaId = new long[1] ;
         P00656_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00656_A3FECabId = new long[1] ;
         P00656_A63DETCantidad = new decimal[1] ;
         P00656_n63DETCantidad = new bool[] {false} ;
         P00656_A65DETPrecioUnitario = new decimal[1] ;
         P00656_n65DETPrecioUnitario = new bool[] {false} ;
         P00656_A78DETMontoItem = new decimal[1] ;
         P00656_n78DETMontoItem = new bool[] {false} ;
         P00656_A64DETUniMed = new string[] {""} ;
         P00656_n64DETUniMed = new bool[] {false} ;
         P00656_A61DETNomItem = new string[] {""} ;
         P00656_n61DETNomItem = new bool[] {false} ;
         P00656_A56DETNroLinDet = new short[1] ;
         A64DETUniMed = "";
         A61DETNomItem = "";
         P00657_A1EmpresaId = new long[1] ;
         P00657_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00657_A3FECabId = new long[1] ;
         P00657_A85DRGTpoDR = new short[1] ;
         P00657_n85DRGTpoDR = new bool[] {false} ;
         P00657_A87DRGGlosaDR = new string[] {""} ;
         P00657_n87DRGGlosaDR = new bool[] {false} ;
         P00657_A88DRGValorDR = new decimal[1] ;
         P00657_n88DRGValorDR = new bool[] {false} ;
         P00657_A83DRGNroLinDR = new short[1] ;
         A87DRGGlosaDR = "";
         AV47PorValDesc = "";
         AV85Pgmname = "";
         AV10AbsolutePath = "";
         // The QR generator made here is replaced by a new one in the QR step of each printed
         // document.
         GxCbb = new SdtGxCbb(context);
         AV29ErrDes = "";
         AV65AbsolutePathJpg = "";
         AV16cbb = "";
         AV86Cbb_GXI = "";
         AV69FEQRIMAGE = "";
         GXt_char1 = "";
         AV30FEAdenda = "";
         AV51referencias = "";
         P00658_A1EmpresaId = new long[1] ;
         P00658_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00658_A3FECabId = new long[1] ;
         P00658_A100REFRazonRef = new string[] {""} ;
         P00658_n100REFRazonRef = new bool[] {false} ;
         P00658_A99REFNroCFERef = new int[1] ;
         P00658_n99REFNroCFERef = new bool[] {false} ;
         P00658_A98REFSerie = new string[] {""} ;
         P00658_n98REFSerie = new bool[] {false} ;
         P00658_A95REFNroLinRef = new short[1] ;
         A100REFRazonRef = "";
         A98REFSerie = "";
         P00659_A410EmpresaParametroCode = new string[] {""} ;
         P00659_A1EmpresaId = new long[1] ;
         P00659_A411EmpresaParametroValor = new string[] {""} ;
         A410EmpresaParametroCode = "";
         A411EmpresaParametroValor = "";
         P006510_A320SucursalCodDgiSuc = new short[1] ;
         P006510_A40000SucursalLogo_GXI = new string[] {""} ;
         P006510_n40000SucursalLogo_GXI = new bool[] {false} ;
         P006510_A1EmpresaId = new long[1] ;
         P006510_A51SucursalId = new short[1] ;
         P006510_A437SucursalLogo = new string[] {""} ;
         P006510_n437SucursalLogo = new bool[] {false} ;
         A40000SucursalLogo_GXI = "";
         A437SucursalLogo = "";
         // The __default object supplies the nine cursor definitions; pr_default ties them to this
         // context and to the buffer groups below, in the same order.
         pr_default = new DataStoreProvider(context, new arcomprobantecfeetiquetadora__default(),
            new Object[][] {
                new Object[] {
               P00652_A3FECabId, P00652_A2FEFechaAlta, P00652_A1EmpresaId, P00652_A4FEIDDocTipoCFE, P00652_n4FEIDDocTipoCFE, P00652_A231FEHash, P00652_n231FEHash, P00652_A21FEEMICdgDGISucur, P00652_n21FEEMICdgDGISucur, P00652_A14FEEMIRUCEmisor,
               P00652_n14FEEMIRUCEmisor, P00652_A310FEFacturaEsExterna, P00652_n310FEFacturaEsExterna, P00652_A12FEIDDocFmaPago, P00652_n12FEIDDocFmaPago, P00652_A519FEIDDOCIndCobPropia, P00652_n519FEIDDOCIndCobPropia, P00652_A564EmpresaEmiteTicketsRes, P00652_n564EmpresaEmiteTicketsRes, P00652_A563EmpresaEmiteFacturasRes,
               P00652_n563EmpresaEmiteFacturasRes, P00652_A567EmpresaEmiteFacExpRes, P00652_n567EmpresaEmiteFacExpRes, P00652_A570EmpresaEmiteRemitosExpRes, P00652_n570EmpresaEmiteRemitosExpRes, P00652_A566EmpresaEmiteResgRes, P00652_n566EmpresaEmiteResgRes, P00652_A569EmpresaEmiteCuentaAjenaRes, P00652_n569EmpresaEmiteCuentaAjenaRes, P00652_A25FERECTipoDocRecep,
               P00652_n25FERECTipoDocRecep, P00652_A26FERECCodPaisRecep, P00652_n26FERECCodPaisRecep, P00652_A27FERECDocRecep, P00652_n27FERECDocRecep, P00652_A29FERECDirRecep, P00652_n29FERECDirRecep, P00652_A28FERECRznSocRecep, P00652_n28FERECRznSocRecep, P00652_A30FERECCiudadRecep,
               P00652_n30FERECCiudadRecep, P00652_A103FECabEstadoFactura, P00652_n103FECabEstadoFactura, P00652_A154FEError, P00652_n154FEError, P00652_A24FEEMIDepartamento, P00652_n24FEEMIDepartamento, P00652_A528FECAECausalCAEEsp, P00652_n528FECAECausalCAEEsp, P00652_A520FEIDDOCIndPropiedadType,
               P00652_n520FEIDDOCIndPropiedadType, P00652_A524FEIDDOCDocPropExt, P00652_n524FEIDDOCDocPropExt, P00652_A523FEIDDOCDocProp, P00652_n523FEIDDOCDocProp, P00652_A525FEIDDOCRznSocType, P00652_n525FEIDDOCRznSocType, P00652_A23FEEMICiudad, P00652_n23FEEMICiudad, P00652_A34FETOTTpoMoneda,
               P00652_n34FETOTTpoMoneda, P00652_A7FEIDDocFchEmis, P00652_n7FEIDDocFchEmis, P00652_A5FEIDDocSerie, P00652_n5FEIDDocSerie, P00652_A6FEIDDocNro, P00652_n6FEIDDocNro, P00652_A22FEEMIDomFiscal, P00652_n22FEEMIDomFiscal, P00652_A15FEEMIRznSoc,
               P00652_n15FEEMIRznSoc, P00652_A572FEIDDocFchValor, P00652_n572FEIDDocFchValor, P00652_A518FEIDDOCIndPagCta3ros, P00652_n518FEIDDOCIndPagCta3ros, P00652_A259FEQRLink, P00652_n259FEQRLink, P00652_A107FECAENA, P00652_n107FECAENA, P00652_A106FECAEHnro,
               P00652_n106FECAEHnro, P00652_A105FECAEDnro, P00652_n105FECAEDnro, P00652_A527FECAEEspecial, P00652_n527FECAEEspecial, P00652_A36FETOTMntNoGrv, P00652_n36FETOTMntNoGrv, P00652_A109FECAEFVD, P00652_n109FECAEFVD, P00652_A48FETOTMntTotal,
               P00652_n48FETOTMntTotal, P00652_A54FETOTMontoNF, P00652_n54FETOTMontoNF, P00652_A55FETOTMntPagar, P00652_n55FETOTMntPagar, P00652_A37FETOTMntExpoyAsim, P00652_n37FETOTMntExpoyAsim, P00652_A45FETOTMntIVATasaMin, P00652_n45FETOTMntIVATasaMin, P00652_A40FETOTMntNetoIvaTasaMin,
               P00652_n40FETOTMntNetoIvaTasaMin, P00652_A39FETOTMntIVaenSusp, P00652_n39FETOTMntIVaenSusp, P00652_A46FETOTMntIVATasaBasica, P00652_n46FETOTMntIVATasaBasica, P00652_A41FETOTMntNetoIVATasaBasica, P00652_n41FETOTMntNetoIVATasaBasica, P00652_A179FEAdenda, P00652_n179FEAdenda
               }
               , new Object[] {
               P00653_A429TipoCFE, P00653_A432TipoCFEResolucion, P00653_A430TipoCFENombre
               }
               , new Object[] {
               P00654_A1EmpresaId, P00654_A2FEFechaAlta, P00654_A3FECabId, P00654_A18FEEMITelefono
               }
               , new Object[] {
               P00655_A320SucursalCodDgiSuc, P00655_A1EmpresaId, P00655_A319SucursalTelefono, P00655_A51SucursalId
               }
               , new Object[] {
               P00656_A1EmpresaId, P00656_A2FEFechaAlta, P00656_A3FECabId, P00656_A63DETCantidad, P00656_n63DETCantidad, P00656_A65DETPrecioUnitario, P00656_n65DETPrecioUnitario, P00656_A78DETMontoItem, P00656_n78DETMontoItem, P00656_A64DETUniMed,
               P00656_n64DETUniMed, P00656_A61DETNomItem, P00656_n61DETNomItem, P00656_A56DETNroLinDet
               }
               , new Object[] {
               P00657_A1EmpresaId, P00657_A2FEFechaAlta, P00657_A3FECabId, P00657_A85DRGTpoDR, P00657_n85DRGTpoDR, P00657_A87DRGGlosaDR, P00657_n87DRGGlosaDR, P00657_A88DRGValorDR, P00657_n88DRGValorDR, P00657_A83DRGNroLinDR
               }
               , new Object[] {
               P00658_A1EmpresaId, P00658_A2FEFechaAlta, P00658_A3FECabId, P00658_A100REFRazonRef, P00658_n100REFRazonRef, P00658_A99REFNroCFERef, P00658_n99REFNroCFERef, P00658_A98REFSerie, P00658_n98REFSerie, P00658_A95REFNroLinRef
               }
               , new Object[] {
               P00659_A410EmpresaParametroCode, P00659_A1EmpresaId, P00659_A411EmpresaParametroValor
               }
               , new Object[] {
               P006510_A320SucursalCodDgiSuc, P006510_A40000SucursalLogo_GXI, P006510_n40000SucursalLogo_GXI, P006510_A1EmpresaId, P006510_A51SucursalId, P006510_A437SucursalLogo, P006510_n437SucursalLogo
               }
            }
         );
         // AV85Pgmname is set here so that getserverpath and the debug entry receive the report's
         // name.
         AV85Pgmname = "ARComprobanteCFEEtiquetadora";
         /* GeneXus formulas. */
         Gx_line = 0;
         // Clears the context's error code so that each run starts with no error recorded.
         context.Gx_err = 0;
      }

      private short A4FEIDDocTipoCFE ;
      private short A21FEEMICdgDGISucur ;
      private short A310FEFacturaEsExterna ;
      private short A12FEIDDocFmaPago ;
      private short A519FEIDDOCIndCobPropia ;
      private short A25FERECTipoDocRecep ;
      private short A528FECAECausalCAEEsp ;
      private short A520FEIDDOCIndPropiedadType ;
      private short A518FEIDDOCIndPagCta3ros ;
      private short A527FECAEEspecial ;
      /// <summary>
      /// Branch code read by S12377 and by cursor 3; it is copied from A21FEEMICdgDGISucur before
      /// each use.
      /// </summary>
      private short AV9FEEMICdgDGISucur ;
      private short A429TipoCFE ;
      /// <summary>
      /// Set to 1 when cursor 2 returns a phone for the document; 0 selects the branch phone
      /// fallback.
      /// </summary>
      private short AV81GXLvl172 ;
      private short A320SucursalCodDgiSuc ;
      private short A51SucursalId ;
      /// <summary>
      /// Line count from LinesWrap for the error text or the addenda. It is cast to short, so a
      /// count above 32767 would wrap in the cast.
      /// </summary>
      private short AV45nlin ;
      /// <summary>
      /// Shared counter: the line index in the error and addenda loops, and the first-row flag in
      /// the references section.
      /// </summary>
      private short AV43I ;
      private short A56DETNroLinDet ;
      private short A85DRGTpoDR ;
      private short A83DRGNroLinDR ;
      /// <summary>
      /// Set to 2 when QR generation or saving throws; AV29ErrDes keeps the exception text.
      /// </summary>
      private short AV28ErrCode ;
      /// <summary>
      /// Parsed GENERATEJPGQR parameter; 1 converts the QR bitmap to a JPG copy and draws that
      /// copy.
      /// </summary>
      private short AV64GenerarJPG ;
      /// <summary>
      /// Parsed NOGRABARQRENBASE parameter; 1 uses the locally generated QR file instead of the
      /// image from getfeqrimage.
      /// </summary>
      private short AV63noGrabarQR ;
      private short A95REFNroLinRef ;
      /// <summary>
      /// Found-row flag for S11366; 0 after its loop makes the parameter value "".
      /// </summary>
      private short AV88GXLvl367 ;
      /// <summary>
      /// Found-row flag for S12377; 0 after its loop clears both logo fields.
      /// </summary>
      private short AV89GXLvl378 ;
      /// <summary>
      /// Top and bottom margins counted in lines; H650 and P_lines multiply them by lineHeight to
      /// get units.
      /// </summary>
      private int M_top ;
      private int M_bot ;
      private int Line ;
      /// <summary>
      /// Pending one-unit skips for H650. It is pushed past P_lines only before the closing footer
      /// call, so that call ends the page.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int A6FEIDDocNro ;
      private int A106FECAEHnro ;
      private int A105FECAEDnro ;
      /// <summary>
      /// Top of the band last drawn; each band saves Gx_line here before moving it down.
      /// </summary>
      private int Gx_OldLine ;
      private int A99REFNroCFERef ;
      /// <summary>
      /// The caller's company. It keys cursor 0, the parameter and logo lookups, and the branch
      /// phone fallback.
      /// </summary>
      private long AV24EmpresaId ;
      private long AV31FECabId ;
      /// <summary>
      /// Company of the current row. Cursors 0, 3, 7 and 8 reassign it, and it is part of the key
      /// for cursors 2, 4, 5 and 6 and for getfeqrimage.
      /// </summary>
      private long A1EmpresaId ;
      private long A3FECabId ;
      private long A14FEEMIRUCEmisor ;
      private long A107FECAENA ;
      private decimal A36FETOTMntNoGrv ;
      private decimal A48FETOTMntTotal ;
      private decimal A54FETOTMontoNF ;
      private decimal A55FETOTMntPagar ;
      private decimal A37FETOTMntExpoyAsim ;
      private decimal A45FETOTMntIVATasaMin ;
      private decimal A40FETOTMntNetoIvaTasaMin ;
      private decimal A39FETOTMntIVaenSusp ;
      private decimal A46FETOTMntIVATasaBasica ;
      private decimal A41FETOTMntNetoIVATasaBasica ;
      private decimal A63DETCantidad ;
      private decimal A65DETPrecioUnitario ;
      private decimal A78DETMontoItem ;
      private decimal A88DRGValorDR ;
      private string AV46NomPdf ;
      /// <summary>
      /// Printed resolution text: at most 75 characters of RESOLUCION_DGI, blanked for external
      /// documents.
      /// </summary>
      private string AV52Resolucion ;
      private string scmdbuf ;
      /// <summary>
      /// Document state, compared with "ER" and "PF" to choose between the error notice, the
      /// pending notice and the full receipt.
      /// </summary>
      private string A103FECabEstadoFactura ;
      private string AV47PorValDesc ;
      private string AV85Pgmname ;
      private string GXt_char1 ;
      private DateTime AV34FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime A572FEIDDocFchValor ;
      private DateTime A109FECAEFVD ;
      /// <summary>
      /// Checked after each subroutine call; when true, executePrivate closes cursor 0 if it is
      /// open and returns through cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool n4FEIDDocTipoCFE ;
      private bool n231FEHash ;
      private bool n21FEEMICdgDGISucur ;
      private bool n14FEEMIRUCEmisor ;
      private bool n310FEFacturaEsExterna ;
      private bool n12FEIDDocFmaPago ;
      private bool n519FEIDDOCIndCobPropia ;
      private bool n564EmpresaEmiteTicketsRes ;
      private bool n563EmpresaEmiteFacturasRes ;
      private bool n567EmpresaEmiteFacExpRes ;
      private bool n570EmpresaEmiteRemitosExpRes ;
      private bool n566EmpresaEmiteResgRes ;
      private bool n569EmpresaEmiteCuentaAjenaRes ;
      private bool n25FERECTipoDocRecep ;
      private bool n26FERECCodPaisRecep ;
      private bool n27FERECDocRecep ;
      private bool n29FERECDirRecep ;
      private bool n28FERECRznSocRecep ;
      private bool n30FERECCiudadRecep ;
      private bool n103FECabEstadoFactura ;
      private bool n154FEError ;
      private bool n24FEEMIDepartamento ;
      private bool n528FECAECausalCAEEsp ;
      private bool n520FEIDDOCIndPropiedadType ;
      private bool n524FEIDDOCDocPropExt ;
      private bool n523FEIDDOCDocProp ;
      private bool n525FEIDDOCRznSocType ;
      private bool n23FEEMICiudad ;
      private bool n34FETOTTpoMoneda ;
      private bool n7FEIDDocFchEmis ;
      private bool n5FEIDDocSerie ;
      private bool n6FEIDDocNro ;
      private bool n22FEEMIDomFiscal ;
      private bool n15FEEMIRznSoc ;
      private bool n572FEIDDocFchValor ;
      private bool n518FEIDDOCIndPagCta3ros ;
      private bool n259FEQRLink ;
      private bool n107FECAENA ;
      private bool n106FECAEHnro ;
      private bool n105FECAEDnro ;
      private bool n527FECAEEspecial ;
      private bool n36FETOTMntNoGrv ;
      private bool n109FECAEFVD ;
      private bool n48FETOTMntTotal ;
      private bool n54FETOTMontoNF ;
      private bool n55FETOTMntPagar ;
      private bool n37FETOTMntExpoyAsim ;
      private bool n45FETOTMntIVATasaMin ;
      private bool n40FETOTMntNetoIvaTasaMin ;
      private bool n39FETOTMntIVaenSusp ;
      private bool n46FETOTMntIVATasaBasica ;
      private bool n41FETOTMntNetoIVATasaBasica ;
      private bool n179FEAdenda ;
      private bool n63DETCantidad ;
      private bool n65DETPrecioUnitario ;
      private bool n78DETMontoItem ;
      private bool n64DETUniMed ;
      private bool n61DETNomItem ;
      private bool n85DRGTpoDR ;
      private bool n87DRGGlosaDR ;
      private bool n88DRGValorDR ;
      private bool n100REFRazonRef ;
      private bool n99REFNroCFERef ;
      private bool n98REFSerie ;
      private bool n40000SucursalLogo_GXI ;
      private bool n437SucursalLogo ;
      private string AV74parmFEHash ;
      private string AV26EmpresaParametroCode ;
      /// <summary>
      /// Resolution value, overwritten in turn by the parameter, the type row and the company's
      /// per-family field; after that only the date-format test reads it.
      /// </summary>
      private string AV53Resolucion_DGI ;
      private string AV8EmpresaParametroValor ;
      private string AV59urlConsultaComprobante ;
      private string AV73SINHASH ;
      private string A231FEHash ;
      private string A564EmpresaEmiteTicketsRes ;
      private string A563EmpresaEmiteFacturasRes ;
      private string A567EmpresaEmiteFacExpRes ;
      private string A570EmpresaEmiteRemitosExpRes ;
      private string A566EmpresaEmiteResgRes ;
      private string A569EmpresaEmiteCuentaAjenaRes ;
      private string A26FERECCodPaisRecep ;
      private string A27FERECDocRecep ;
      private string A29FERECDirRecep ;
      private string A28FERECRznSocRecep ;
      private string A30FERECCiudadRecep ;
      private string A154FEError ;
      private string A24FEEMIDepartamento ;
      private string A524FEIDDOCDocPropExt ;
      private string A523FEIDDOCDocProp ;
      private string A525FEIDDOCRznSocType ;
      private string A23FEEMICiudad ;
      private string A34FETOTTpoMoneda ;
      private string A5FEIDDocSerie ;
      private string A22FEEMIDomFiscal ;
      private string A15FEEMIRznSoc ;
      private string A259FEQRLink ;
      private string A179FEAdenda ;
      private string AV68RutEmisorChar ;
      private string AV79Sucursallogo_GXI ;
      private string AV36FEIDDocFmaPago ;
      private string AV70textCobranza ;
      private string AV57TipoCFE ;
      private string A432TipoCFEResolucion ;
      private string A430TipoCFENombre ;
      /// <summary>
      /// Label printed beside the resolution, either "Fecha emisor" or "Res.", chosen by the
      /// date-format test.
      /// </summary>
      private string AV72res ;
      private string A18FEEMITelefono ;
      private string AV23EMITelefono ;
      private string A319SucursalTelefono ;
      /// <summary>
      /// Heading of the receiver block, "CONSUMO FINAL" or "RUT COMPRADOR" depending on the
      /// document type code.
      /// </summary>
      private string AV50RECEPTOR ;
      private string AV58tipoDoc ;
      private string AV18CONSUMIDOR_FINAL ;
      private string AV22DOMICILIO_FISCAL ;
      private string AV49RAZON_SOCIAL ;
      private string AV21dError ;
      private string AV20DepartamentoPais ;
      private string AV71FECAECausalCAEEspStr ;
      private string A64DETUniMed ;
      private string A61DETNomItem ;
      private string A87DRGGlosaDR ;
      /// <summary>
      /// Server path plus the QR bitmap file name; it is also the source file for the JPG
      /// conversion.
      /// </summary>
      private string AV10AbsolutePath ;
      private string AV29ErrDes ;
      private string AV65AbsolutePathJpg ;
      private string AV86Cbb_GXI ;
      private string AV30FEAdenda ;
      private string AV51referencias ;
      private string A100REFRazonRef ;
      private string A98REFSerie ;
      private string A410EmpresaParametroCode ;
      private string A411EmpresaParametroValor ;
      private string A40000SucursalLogo_GXI ;
      private string AV56SucursalLogo ;
      private string Sucursallogo ;
      /// <summary>
      /// Image path drawn as the QR in the totals band; AV86Cbb_GXI holds its URL form.
      /// </summary>
      private string AV16cbb ;
      private string Cbb ;
      private string A437SucursalLogo ;
      private string AV69FEQRIMAGE ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      private string aP0_Gx_out ;
      private long aP1_EmpresaId ;
      private DateTime aP2_FEFechaAlta ;
      private long aP3_FECabId ;
      private string aP4_NomPdf ;
      /// <summary>
      /// The single data-store provider behind all nine cursors, numbered 0 to 8 in the order of
      /// the bindings in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0, the document header; each has one element that is overwritten
      /// on every row.
      /// </summary>
      private long[] P00652_A3FECabId ;
      private DateTime[] P00652_A2FEFechaAlta ;
      private long[] P00652_A1EmpresaId ;
      private short[] P00652_A4FEIDDocTipoCFE ;
      private bool[] P00652_n4FEIDDocTipoCFE ;
      private string[] P00652_A231FEHash ;
      private bool[] P00652_n231FEHash ;
      private short[] P00652_A21FEEMICdgDGISucur ;
      private bool[] P00652_n21FEEMICdgDGISucur ;
      private long[] P00652_A14FEEMIRUCEmisor ;
      private bool[] P00652_n14FEEMIRUCEmisor ;
      private short[] P00652_A310FEFacturaEsExterna ;
      private bool[] P00652_n310FEFacturaEsExterna ;
      private short[] P00652_A12FEIDDocFmaPago ;
      private bool[] P00652_n12FEIDDocFmaPago ;
      private short[] P00652_A519FEIDDOCIndCobPropia ;
      private bool[] P00652_n519FEIDDOCIndCobPropia ;
      private string[] P00652_A564EmpresaEmiteTicketsRes ;
      private bool[] P00652_n564EmpresaEmiteTicketsRes ;
      private string[] P00652_A563EmpresaEmiteFacturasRes ;
      private bool[] P00652_n563EmpresaEmiteFacturasRes ;
      private string[] P00652_A567EmpresaEmiteFacExpRes ;
      private bool[] P00652_n567EmpresaEmiteFacExpRes ;
      private string[] P00652_A570EmpresaEmiteRemitosExpRes ;
      private bool[] P00652_n570EmpresaEmiteRemitosExpRes ;
      private string[] P00652_A566EmpresaEmiteResgRes ;
      private bool[] P00652_n566EmpresaEmiteResgRes ;
      private string[] P00652_A569EmpresaEmiteCuentaAjenaRes ;
      private bool[] P00652_n569EmpresaEmiteCuentaAjenaRes ;
      private short[] P00652_A25FERECTipoDocRecep ;
      private bool[] P00652_n25FERECTipoDocRecep ;
      private string[] P00652_A26FERECCodPaisRecep ;
      private bool[] P00652_n26FERECCodPaisRecep ;
      private string[] P00652_A27FERECDocRecep ;
      private bool[] P00652_n27FERECDocRecep ;
      private string[] P00652_A29FERECDirRecep ;
      private bool[] P00652_n29FERECDirRecep ;
      private string[] P00652_A28FERECRznSocRecep ;
      private bool[] P00652_n28FERECRznSocRecep ;
      private string[] P00652_A30FERECCiudadRecep ;
      private bool[] P00652_n30FERECCiudadRecep ;
      private string[] P00652_A103FECabEstadoFactura ;
      private bool[] P00652_n103FECabEstadoFactura ;
      private string[] P00652_A154FEError ;
      private bool[] P00652_n154FEError ;
      private string[] P00652_A24FEEMIDepartamento ;
      private bool[] P00652_n24FEEMIDepartamento ;
      private short[] P00652_A528FECAECausalCAEEsp ;
      private bool[] P00652_n528FECAECausalCAEEsp ;
      private short[] P00652_A520FEIDDOCIndPropiedadType ;
      private bool[] P00652_n520FEIDDOCIndPropiedadType ;
      private string[] P00652_A524FEIDDOCDocPropExt ;
      private bool[] P00652_n524FEIDDOCDocPropExt ;
      private string[] P00652_A523FEIDDOCDocProp ;
      private bool[] P00652_n523FEIDDOCDocProp ;
      private string[] P00652_A525FEIDDOCRznSocType ;
      private bool[] P00652_n525FEIDDOCRznSocType ;
      private string[] P00652_A23FEEMICiudad ;
      private bool[] P00652_n23FEEMICiudad ;
      private string[] P00652_A34FETOTTpoMoneda ;
      private bool[] P00652_n34FETOTTpoMoneda ;
      private DateTime[] P00652_A7FEIDDocFchEmis ;
      private bool[] P00652_n7FEIDDocFchEmis ;
      private string[] P00652_A5FEIDDocSerie ;
      private bool[] P00652_n5FEIDDocSerie ;
      private int[] P00652_A6FEIDDocNro ;
      private bool[] P00652_n6FEIDDocNro ;
      private string[] P00652_A22FEEMIDomFiscal ;
      private bool[] P00652_n22FEEMIDomFiscal ;
      private string[] P00652_A15FEEMIRznSoc ;
      private bool[] P00652_n15FEEMIRznSoc ;
      private DateTime[] P00652_A572FEIDDocFchValor ;
      private bool[] P00652_n572FEIDDocFchValor ;
      private short[] P00652_A518FEIDDOCIndPagCta3ros ;
      private bool[] P00652_n518FEIDDOCIndPagCta3ros ;
      private string[] P00652_A259FEQRLink ;
      private bool[] P00652_n259FEQRLink ;
      private long[] P00652_A107FECAENA ;
      private bool[] P00652_n107FECAENA ;
      private int[] P00652_A106FECAEHnro ;
      private bool[] P00652_n106FECAEHnro ;
      private int[] P00652_A105FECAEDnro ;
      private bool[] P00652_n105FECAEDnro ;
      private short[] P00652_A527FECAEEspecial ;
      private bool[] P00652_n527FECAEEspecial ;
      private decimal[] P00652_A36FETOTMntNoGrv ;
      private bool[] P00652_n36FETOTMntNoGrv ;
      private DateTime[] P00652_A109FECAEFVD ;
      private bool[] P00652_n109FECAEFVD ;
      private decimal[] P00652_A48FETOTMntTotal ;
      private bool[] P00652_n48FETOTMntTotal ;
      private decimal[] P00652_A54FETOTMontoNF ;
      private bool[] P00652_n54FETOTMontoNF ;
      private decimal[] P00652_A55FETOTMntPagar ;
      private bool[] P00652_n55FETOTMntPagar ;
      private decimal[] P00652_A37FETOTMntExpoyAsim ;
      private bool[] P00652_n37FETOTMntExpoyAsim ;
      private decimal[] P00652_A45FETOTMntIVATasaMin ;
      private bool[] P00652_n45FETOTMntIVATasaMin ;
      private decimal[] P00652_A40FETOTMntNetoIvaTasaMin ;
      private bool[] P00652_n40FETOTMntNetoIvaTasaMin ;
      private decimal[] P00652_A39FETOTMntIVaenSusp ;
      private bool[] P00652_n39FETOTMntIVaenSusp ;
      private decimal[] P00652_A46FETOTMntIVATasaBasica ;
      private bool[] P00652_n46FETOTMntIVATasaBasica ;
      private decimal[] P00652_A41FETOTMntNetoIVATasaBasica ;
      private bool[] P00652_n41FETOTMntNetoIVATasaBasica ;
      private string[] P00652_A179FEAdenda ;
      private bool[] P00652_n179FEAdenda ;
      /// <summary>
      /// Buffers for cursor 1, the type lookup by code that supplies the stored name and
      /// resolution.
      /// </summary>
      private short[] P00653_A429TipoCFE ;
      private string[] P00653_A432TipoCFEResolucion ;
      private string[] P00653_A430TipoCFENombre ;
      /// <summary>
      /// Buffers for cursor 2, the phone stored with the document.
      /// </summary>
      private long[] P00654_A1EmpresaId ;
      private DateTime[] P00654_A2FEFechaAlta ;
      private long[] P00654_A3FECabId ;
      private string[] P00654_A18FEEMITelefono ;
      /// <summary>
      /// Buffers for cursor 3, the branch phone used when the document has none.
      /// </summary>
      private short[] P00655_A320SucursalCodDgiSuc ;
      private long[] P00655_A1EmpresaId ;
      private string[] P00655_A319SucursalTelefono ;
      private short[] P00655_A51SucursalId ;
      /// <summary>
      /// Buffers for cursor 4, the detail rows, one 35-unit band each.
      /// </summary>
      private long[] P00656_A1EmpresaId ;
      private DateTime[] P00656_A2FEFechaAlta ;
      private long[] P00656_A3FECabId ;
      private decimal[] P00656_A63DETCantidad ;
      private bool[] P00656_n63DETCantidad ;
      private decimal[] P00656_A65DETPrecioUnitario ;
      private bool[] P00656_n65DETPrecioUnitario ;
      private decimal[] P00656_A78DETMontoItem ;
      private bool[] P00656_n78DETMontoItem ;
      private string[] P00656_A64DETUniMed ;
      private bool[] P00656_n64DETUniMed ;
      private string[] P00656_A61DETNomItem ;
      private bool[] P00656_n61DETNomItem ;
      private short[] P00656_A56DETNroLinDet ;
      /// <summary>
      /// Buffers for cursor 5, the discount rows printed under "DESCUENTOS".
      /// </summary>
      private long[] P00657_A1EmpresaId ;
      private DateTime[] P00657_A2FEFechaAlta ;
      private long[] P00657_A3FECabId ;
      private short[] P00657_A85DRGTpoDR ;
      private bool[] P00657_n85DRGTpoDR ;
      private string[] P00657_A87DRGGlosaDR ;
      private bool[] P00657_n87DRGGlosaDR ;
      private decimal[] P00657_A88DRGValorDR ;
      private bool[] P00657_n88DRGValorDR ;
      private short[] P00657_A83DRGNroLinDR ;
      /// <summary>
      /// Buffers for cursor 6, the reference rows printed under "REFERENCIAS".
      /// </summary>
      private long[] P00658_A1EmpresaId ;
      private DateTime[] P00658_A2FEFechaAlta ;
      private long[] P00658_A3FECabId ;
      private string[] P00658_A100REFRazonRef ;
      private bool[] P00658_n100REFRazonRef ;
      private int[] P00658_A99REFNroCFERef ;
      private bool[] P00658_n99REFNroCFERef ;
      private string[] P00658_A98REFSerie ;
      private bool[] P00658_n98REFSerie ;
      private short[] P00658_A95REFNroLinRef ;
      /// <summary>
      /// Buffers for cursor 7, the company parameter lookup used by S11366.
      /// </summary>
      private string[] P00659_A410EmpresaParametroCode ;
      private long[] P00659_A1EmpresaId ;
      private string[] P00659_A411EmpresaParametroValor ;
      /// <summary>
      /// Buffers for cursor 8, the branch logo lookup used by S12377.
      /// </summary>
      private short[] P006510_A320SucursalCodDgiSuc ;
      private string[] P006510_A40000SucursalLogo_GXI ;
      private bool[] P006510_n40000SucursalLogo_GXI ;
      private long[] P006510_A1EmpresaId ;
      private short[] P006510_A51SucursalId ;
      private string[] P006510_A437SucursalLogo ;
      private bool[] P006510_n437SucursalLogo ;
      /// <summary>
      /// QR image generator; initialize creates it, and the QR step of each printed document
      /// creates it again.
      /// </summary>
      private SdtGxCbb GxCbb ;
   }

}
