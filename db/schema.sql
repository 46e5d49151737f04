-- Tables of the pccreacioncorredor page (data store "Default"), applied once to a fresh database.
CREATE TABLE "PCCreacionCorredor" (
  "CrearCorredorId" bigint PRIMARY KEY,
  "CreacionCorredorFecha" timestamp,
  "CreacionCorredorCorreo" varchar(100),
  "CreacionCorredorManual" boolean,
  "CreacionCorredorTicketId" bigint
);
CREATE TABLE "PCCreacionCorredorSistema" (
  "CrearCorredorId" bigint NOT NULL REFERENCES "PCCreacionCorredor",
  "CreacionCorredorSistemaId" bigint NOT NULL,
  "CreacionCorredorSistemaNombre" varchar(200),
  "CreacionCorredorSistemaExiste" boolean,
  "CreacionCorredorSistemaCreacion" boolean,
  "CreacionCorredorSistemaFechaCreacion" timestamp,
  PRIMARY KEY ("CrearCorredorId", "CreacionCorredorSistemaId")
);
CREATE TABLE "PCCreacionCorredorDocumento" (
  "CrearCorredorId" bigint NOT NULL REFERENCES "PCCreacionCorredor",
  "CreacionCorredorDocumentoId" bigint NOT NULL,
  "CreacionCorredorDocumentoTipo" varchar(20),
  "CreacionCorredorDocumentoRuta" varchar(1024),
  "CreacionCorredorDocumentoS3" boolean,
  PRIMARY KEY ("CrearCorredorId", "CreacionCorredorDocumentoId")
);
