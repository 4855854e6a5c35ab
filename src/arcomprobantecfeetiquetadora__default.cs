using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of arcomprobantecfeetiquetadora, numbered as its pr_default.execute calls use
   /// them. Each selects its columns in the order of the cursor's buffers in initialize();
   /// @p0, @p1... are the values that its execute call passes.
   /// </summary>
   public class arcomprobantecfeetiquetadora__default : IDataStoreHelper
   {
      public string getStatement( int cursor ,
                                  Object[] dynConstraints )
      {
         if ( cursor == 0 )
         {
            return conditional_P00652( (string)(((Object[])dynConstraints[0])[0]));
         }
         return def[cursor];
      }

      /// <summary>
      /// The receipt with its company's resolutions. The caller's hash (@p3) is compared unless the
      /// general parameter SINHASH is "S".
      /// </summary>
      protected string conditional_P00652( string AV73SINHASH )
      {
         string scmdbuf = "SELECT T1.FECabId, T1.FEFechaAlta, T1.EmpresaId, T1.FEIDDocTipoCFE, T1.FEHash, T1.FEEMICdgDGISucur, T1.FEEMIRUCEmisor, T1.FEFacturaEsExterna, T1.FEIDDocFmaPago, T1.FEIDDOCIndCobPropia, T2.EmpresaEmiteTicketsRes, T2.EmpresaEmiteFacturasRes, T2.EmpresaEmiteFacExpRes, T2.EmpresaEmiteRemitosExpRes, T2.EmpresaEmiteResgRes, T2.EmpresaEmiteCuentaAjenaRes, T1.FERECTipoDocRecep, T1.FERECCodPaisRecep, T1.FERECDocRecep, T1.FERECDirRecep, T1.FERECRznSocRecep, T1.FERECCiudadRecep, T1.FECabEstadoFactura, T1.FEError, T1.FEEMIDepartamento, T1.FECAECausalCAEEsp, T1.FEIDDOCIndPropiedadType, T1.FEIDDOCDocPropExt, T1.FEIDDOCDocProp, T1.FEIDDOCRznSocType, T1.FEEMICiudad, T1.FETOTTpoMoneda, T1.FEIDDocFchEmis, T1.FEIDDocSerie, T1.FEIDDocNro, T1.FEEMIDomFiscal, T1.FEEMIRznSoc, T1.FEIDDocFchValor, T1.FEIDDOCIndPagCta3ros, T1.FEQRLink, T1.FECAENA, T1.FECAEHnro, T1.FECAEDnro, T1.FECAEEspecial, T1.FETOTMntNoGrv, T1.FECAEFVD, T1.FETOTMntTotal, T1.FETOTMontoNF, T1.FETOTMntPagar, T1.FETOTMntExpoyAsim, T1.FETOTMntIVATasaMin, T1.FETOTMntNetoIvaTasaMin, T1.FETOTMntIVaenSusp, T1.FETOTMntIVATasaBasica, T1.FETOTMntNetoIVATasaBasica, T1.FEAdenda FROM FECab T1 INNER JOIN Empresa T2 ON T2.EmpresaId = T1.EmpresaId WHERE T1.EmpresaId = @p0 AND T1.FEFechaAlta = @p1 AND T1.FECabId = @p2";
         if ( StringUtil.StrCmp(AV73SINHASH, "S") != 0 )
         {
            scmdbuf = scmdbuf + " AND T1.FEHash = @p3";
         }
         return scmdbuf + " ORDER BY T1.EmpresaId, T1.FEFechaAlta, T1.FECabId";
      }

      private static readonly string[] def = {
         null,
         // P00653: the type row; @p0 is the type code's null flag.
         "SELECT TipoCFE, TipoCFEResolucion, TipoCFENombre FROM TipoCFE WHERE NOT @p0 AND TipoCFE = @p1 ORDER BY TipoCFE",
         // P00654: the receipt's own telephone, only when it is neither null nor blank.
         "SELECT EmpresaId, FEFechaAlta, FECabId, FEEMITelefono FROM FECab WHERE EmpresaId = @p0 AND FEFechaAlta = @p1 AND FECabId = @p2 AND RTRIM(FEEMITelefono) <> ''",
         // P00655: the company's branches with the DGI branch code.
         "SELECT SucursalCodDgiSuc, EmpresaId, SucursalTelefono, SucursalId FROM Sucursal WHERE EmpresaId = @p0 AND SucursalCodDgiSuc = @p1 ORDER BY EmpresaId, SucursalId",
         // P00656: the items.
         "SELECT EmpresaId, FEFechaAlta, FECabId, DETCantidad, DETPrecioUnitario, DETMontoItem, DETUniMed, DETNomItem, DETNroLinDet FROM FECabDet WHERE EmpresaId = @p0 AND FEFechaAlta = @p1 AND FECabId = @p2 ORDER BY DETNroLinDet",
         // P00657: the discounts and surcharges.
         "SELECT EmpresaId, FEFechaAlta, FECabId, DRGTpoDR, DRGGlosaDR, DRGValorDR, DRGNroLinDR FROM FECabDrg WHERE EmpresaId = @p0 AND FEFechaAlta = @p1 AND FECabId = @p2 ORDER BY DRGNroLinDR",
         // P00658: the references.
         "SELECT EmpresaId, FEFechaAlta, FECabId, REFRazonRef, REFNroCFERef, REFSerie, REFNroLinRef FROM FECabRef WHERE EmpresaId = @p0 AND FEFechaAlta = @p1 AND FECabId = @p2 ORDER BY REFNroLinRef",
         // P00659: the company parameter with the given code.
         "SELECT EmpresaParametroCode, EmpresaId, EmpresaParametroValor FROM EmpresaParametro WHERE EmpresaId = @p0 AND EmpresaParametroCode = @p1",
         // P006510: the company's branches with the DGI branch code, with their logo.
         "SELECT SucursalCodDgiSuc, SucursalLogo_GXI, EmpresaId, SucursalId, SucursalLogo FROM Sucursal WHERE EmpresaId = @p0 AND SucursalCodDgiSuc = @p1 ORDER BY EmpresaId, SucursalId"
      };
   }

}
