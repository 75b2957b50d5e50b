-- Sobre on SQLite (stands in for the DBMS GeneXus generated for): only the columns the cursors name.
CREATE TABLE Empresa (
   EmpresaId INTEGER NOT NULL PRIMARY KEY
);
CREATE TABLE Sobre (
   EmpresaId INTEGER NOT NULL,
   SobreId INTEGER NOT NULL,
   SobreFecha DATE,
   SobreFechaHora DATETIME,
   SobreXMLGenerado TEXT,
   SobreIdReceptor INTEGER,
   SobreEnviado INTEGER,
   SobreEstado TEXT,
   SobreConsultaParm TEXT,
   SobreConsultaFechaHora DATETIME,
   SobreConsultaRealizada INTEGER,
   SobreRespuestaDGI TEXT,
   SobreConsultaRespuestaDGI TEXT,
   SobreErrorWS TEXT,
   SobreIdUnico TEXT,
   SobreFechaInvocaWS DATETIME,
   PRIMARY KEY (EmpresaId, SobreId)
);
CREATE TABLE SobreRechazoDGI (
   EmpresaId INTEGER NOT NULL,
   SobreId INTEGER NOT NULL,
   SobreMotivo TEXT NOT NULL,
   SobreGlosa TEXT,
   PRIMARY KEY (EmpresaId, SobreId, SobreMotivo)
);
CREATE TABLE FECab (
   EmpresaId INTEGER NOT NULL,
   FEFechaAlta DATE NOT NULL,
   FECabId INTEGER NOT NULL,
   SobreId INTEGER,
   PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId)
);
