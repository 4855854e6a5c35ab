-- The tables that arcomprobantecfeetiquetadora and the procedures it calls read.

CREATE TABLE Empresa (
   EmpresaId                   bigint PRIMARY KEY,
   EmpresaEmiteTicketsRes      varchar(100),
   EmpresaEmiteFacturasRes     varchar(100),
   EmpresaEmiteFacExpRes       varchar(100),
   EmpresaEmiteRemitosExpRes   varchar(100),
   EmpresaEmiteResgRes         varchar(100),
   EmpresaEmiteCuentaAjenaRes  varchar(100)
);

CREATE TABLE EmpresaParametro (
   EmpresaId              bigint NOT NULL REFERENCES Empresa,
   EmpresaParametroCode   varchar(40) NOT NULL,
   EmpresaParametroValor  varchar(1000),
   PRIMARY KEY (EmpresaId, EmpresaParametroCode)
);

CREATE TABLE Sucursal (
   EmpresaId          bigint NOT NULL REFERENCES Empresa,
   SucursalId         smallint NOT NULL,
   SucursalCodDgiSuc  smallint,
   SucursalTelefono   varchar(40),
   SucursalLogo       bytea,
   SucursalLogo_GXI   varchar(2048),
   PRIMARY KEY (EmpresaId, SucursalId)
);

CREATE TABLE TipoCFE (
   TipoCFE            smallint PRIMARY KEY,
   TipoCFENombre      varchar(100),
   TipoCFEResolucion  varchar(100)
);

CREATE TABLE Parametro (
   ParametroCode   varchar(40) PRIMARY KEY,
   ParametroValor  varchar(1000)
);

CREATE TABLE FECab (
   EmpresaId                  bigint NOT NULL REFERENCES Empresa,
   FEFechaAlta                date NOT NULL,
   FECabId                    bigint NOT NULL,
   FEIDDocTipoCFE             smallint,
   FEIDDocSerie               varchar(2),
   FEIDDocNro                 integer,
   FEIDDocFchEmis             date,
   FEIDDocFchValor            date,
   FEIDDocFmaPago             smallint,
   FEIDDOCIndCobPropia        smallint,
   FEIDDOCIndPagCta3ros       smallint,
   FEIDDOCIndPropiedadType    smallint,
   FEIDDOCDocProp             varchar(20),
   FEIDDOCDocPropExt          varchar(20),
   FEIDDOCRznSocType          varchar(150),
   FEEMIRUCEmisor             bigint,
   FEEMIRznSoc                varchar(150),
   FEEMICdgDGISucur           smallint,
   FEEMIDomFiscal             varchar(70),
   FEEMICiudad                varchar(30),
   FEEMIDepartamento          varchar(30),
   FEEMITelefono              varchar(20),
   FERECTipoDocRecep          smallint,
   FERECCodPaisRecep          varchar(2),
   FERECDocRecep              varchar(20),
   FERECRznSocRecep           varchar(150),
   FERECDirRecep              varchar(70),
   FERECCiudadRecep           varchar(30),
   FETOTTpoMoneda             varchar(3),
   FETOTMntNoGrv              numeric(17,2),
   FETOTMntExpoyAsim          numeric(17,2),
   FETOTMntIVaenSusp          numeric(17,2),
   FETOTMntNetoIvaTasaMin     numeric(17,2),
   FETOTMntNetoIVATasaBasica  numeric(17,2),
   FETOTMntIVATasaMin         numeric(17,2),
   FETOTMntIVATasaBasica      numeric(17,2),
   FETOTMntTotal              numeric(17,2),
   FETOTMontoNF               numeric(17,2),
   FETOTMntPagar              numeric(17,2),
   FECAENA                    bigint,
   FECAEDnro                  integer,
   FECAEHnro                  integer,
   FECAEFVD                   date,
   FECAEEspecial              smallint,
   FECAECausalCAEEsp          smallint,
   FEFacturaEsExterna         smallint,
   FECabEstadoFactura         varchar(2),
   FEError                    varchar(1000),
   FEHash                     varchar(100),
   FEQRLink                   varchar(1000),
   FEQRImage                  bytea,
   FEAdenda                   varchar(4000),
   PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId)
);

CREATE TABLE FECabDet (
   EmpresaId          bigint NOT NULL,
   FEFechaAlta        date NOT NULL,
   FECabId            bigint NOT NULL,
   DETNroLinDet       smallint NOT NULL,
   DETNomItem         varchar(80),
   DETCantidad        numeric(17,3),
   DETUniMed          varchar(4),
   DETPrecioUnitario  numeric(17,2),
   DETMontoItem       numeric(17,2),
   PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet),
   FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FECab
);

CREATE TABLE FECabDrg (
   EmpresaId    bigint NOT NULL,
   FEFechaAlta  date NOT NULL,
   FECabId      bigint NOT NULL,
   DRGNroLinDR  smallint NOT NULL,
   DRGTpoDR     smallint,
   DRGGlosaDR   varchar(50),
   DRGValorDR   numeric(17,2),
   PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DRGNroLinDR),
   FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FECab
);

CREATE TABLE FECabRef (
   EmpresaId     bigint NOT NULL,
   FEFechaAlta   date NOT NULL,
   FECabId       bigint NOT NULL,
   REFNroLinRef  smallint NOT NULL,
   REFSerie      varchar(2),
   REFNroCFERef  integer,
   REFRazonRef   varchar(90),
   PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, REFNroLinRef),
   FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FECab
);
