/*
 * Describes the SQL statements that read and write a corredor-creation header row
 * (PCCreacionCorredor) and its two child tables of documents and systems, each child row keyed by
 * CrearCorredorId plus its own id. getCursors builds the static definition table on first use and
 * wraps each entry in a read cursor or an update cursor, so a cursor's index is its position in
 * that table. For a cursor index, setParameters binds values from the caller's object array to the
 * statement's 1-based placeholders, and getResults copies the current row into the caller's
 * one-element buffer arrays. The three methods share only that index numbering and the static
 * definitions, with index i always running statement T000R(i+2).
 */
using System;
using System.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The "Default" data store of pccreacioncorredor: 29 cursors, in the order of the buffer lists
   /// of pccreacioncorredor.initialize() (cursor i fills buffer list i). Selects that check
   /// concurrency (T000R2, T000R4, T000R6) lock their row with FOR UPDATE NOWAIT.
   /// </summary>
   public class pccreacioncorredor__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and, being static, shared by every instance; index i holds
      /// the statement named T000R(i+2), so def[0] is T000R2 and def[28] is T000R30.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns new cursor objects on each call, but they all wrap the same shared definitions.
      /// Entries 12-14, 18-20 and 24-26 are UpdateCursor because their statements are the INSERT,
      /// UPDATE and DELETE on the header, system and document tables in that order; every other
      /// entry is a ForEachCursor over a SELECT.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built, because def stays null until the first call and
         // indexing it would throw a NullReferenceException.
         cursorDefinitions();
         // Position i in this array wraps def[i], and callers, getResults and setParameters all
         // refer to a cursor by that position, so the two orders must stay aligned.
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,
          new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new ForEachCursor(def[6]) ,new ForEachCursor(def[7]) ,
          new ForEachCursor(def[8]) ,new ForEachCursor(def[9]) ,new ForEachCursor(def[10]) ,new ForEachCursor(def[11]) ,
          new UpdateCursor(def[12]) ,new UpdateCursor(def[13]) ,new UpdateCursor(def[14]) ,new ForEachCursor(def[15]) ,
          new ForEachCursor(def[16]) ,new ForEachCursor(def[17]) ,new UpdateCursor(def[18]) ,new UpdateCursor(def[19]) ,
          new UpdateCursor(def[20]) ,new ForEachCursor(def[21]) ,new ForEachCursor(def[22]) ,new ForEachCursor(def[23]) ,
          new UpdateCursor(def[24]) ,new UpdateCursor(def[25]) ,new UpdateCursor(def[26]) ,new ForEachCursor(def[27]) ,
          new ForEachCursor(def[28])
         };
      }

      /// <summary>
      /// Each prm array lists the placeholders of one statement in the order they appear in its SQL
      /// text, which is also the 1-based order setParameters binds them in; Nullable=true marks the
      /// only parameters that setParameters may send as NULL, and key parameters never carry it.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls leave the existing array untouched, so the definitions are fixed once
         // built.
         if ( def == null )
         {
            // The document and system row lookups (T000R2 through T000R5) bind both parts of the
            // child key, CrearCorredorId first, matching the order of their WHERE clauses.
            Object[] prmT000R2 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorDocumentoId",GXType.Int64,10,0)};
            Object[] prmT000R3 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorDocumentoId",GXType.Int64,10,0)};
            Object[] prmT000R4 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorSistemaId",GXType.Int64,10,0)};
            Object[] prmT000R5 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorSistemaId",GXType.Int64,10,0)};
            Object[] prmT000R6 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0)};
            Object[] prmT000R7 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0)};
            Object[] prmT000R8 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0)};
            Object[] prmT000R9 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0)};
            Object[] prmT000R10 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0)};
            Object[] prmT000R11 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0)};
            // T000R12 and T000R13 take no parameters: they return the lowest and the highest
            // CrearCorredorId in the header table.
            Object[] prmT000R12 = new Object[] {};
            Object[] prmT000R13 = new Object[] {};
            // The header insert lists the key first, matching the column order of the INSERT; the
            // update on the next line puts the key last because it appears only in its WHERE
            // clause.
            Object[] prmT000R14 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorFecha",GXType.DateTime,10,8){Nullable=true} ,new ParDef("CreacionCorredorCorreo",GXType.VarChar,100,0){Nullable=true} ,new ParDef("CreacionCorredorManual",GXType.Boolean,4,0){Nullable=true} ,new ParDef("CreacionCorredorTicketId",GXType.Int64,10,0){Nullable=true}};
            Object[] prmT000R15 = new Object[] {new ParDef("CreacionCorredorFecha",GXType.DateTime,10,8){Nullable=true} ,new ParDef("CreacionCorredorCorreo",GXType.VarChar,100,0){Nullable=true} ,new ParDef("CreacionCorredorManual",GXType.Boolean,4,0){Nullable=true} ,new ParDef("CreacionCorredorTicketId",GXType.Int64,10,0){Nullable=true} ,new ParDef("CrearCorredorId",GXType.Int64,10,0)};
            // The header delete (T000R16) binds only the key and removes only the header row;
            // child rows are handled by their own delete statements.
            Object[] prmT000R16 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0)};
            Object[] prmT000R17 = new Object[] {};
            Object[] prmT000R18 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorSistemaId",GXType.Int64,10,0)};
            Object[] prmT000R19 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorSistemaId",GXType.Int64,10,0)};
            // System rows follow the same pattern: the insert binds both key parts first, and the
            // update after it binds the four data columns first and the key pair last.
            Object[] prmT000R20 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorSistemaId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorSistemaNombre",GXType.VarChar,200,0){Nullable=true} ,new ParDef("CreacionCorredorSistemaExiste",GXType.Boolean,4,0){Nullable=true} ,new ParDef("CreacionCorredorSistemaCreacion",GXType.Boolean,4,0){Nullable=true} ,new ParDef("CreacionCorredorSistemaFechaCreacion",GXType.DateTime,10,8){Nullable=true}};
            Object[] prmT000R21 = new Object[] {new ParDef("CreacionCorredorSistemaNombre",GXType.VarChar,200,0){Nullable=true} ,new ParDef("CreacionCorredorSistemaExiste",GXType.Boolean,4,0){Nullable=true} ,new ParDef("CreacionCorredorSistemaCreacion",GXType.Boolean,4,0){Nullable=true} ,new ParDef("CreacionCorredorSistemaFechaCreacion",GXType.DateTime,10,8){Nullable=true} ,new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorSistemaId",GXType.Int64,10,0)};
            Object[] prmT000R22 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorSistemaId",GXType.Int64,10,0)};
            Object[] prmT000R23 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0)};
            Object[] prmT000R24 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorDocumentoId",GXType.Int64,10,0)};
            Object[] prmT000R25 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorDocumentoId",GXType.Int64,10,0)};
            // Document insert and update use the same key-first and key-last layouts; the type
            // column allows up to 20 characters and the path up to 1024.
            Object[] prmT000R26 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorDocumentoId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorDocumentoTipo",GXType.VarChar,20,0){Nullable=true} ,new ParDef("CreacionCorredorDocumentoRuta",GXType.VarChar,1024,0){Nullable=true} ,new ParDef("CreacionCorredorDocumentoS3",GXType.Boolean,4,0){Nullable=true}};
            Object[] prmT000R27 = new Object[] {new ParDef("CreacionCorredorDocumentoTipo",GXType.VarChar,20,0){Nullable=true} ,new ParDef("CreacionCorredorDocumentoRuta",GXType.VarChar,1024,0){Nullable=true} ,new ParDef("CreacionCorredorDocumentoS3",GXType.Boolean,4,0){Nullable=true} ,new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorDocumentoId",GXType.Int64,10,0)};
            Object[] prmT000R28 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0) ,new ParDef("CreacionCorredorDocumentoId",GXType.Int64,10,0)};
            Object[] prmT000R29 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0)};
            Object[] prmT000R30 = new Object[] {new ParDef("CrearCorredorId",GXType.Int64,10,0)};
            // The order of this array defines the cursor numbers used by getCursors, getResults
            // and setParameters, so adding or removing an entry shifts every later index and must
            // be matched in all three places and in the caller's buffer lists. Some statements
            // repeat the same SQL under different indexes (T000R3 and T000R24, T000R5 and T000R18,
            // T000R7 and T000R9, T000R8 and T000R30), so each use gets its own buffers. T000R10
            // and T000R11 return the next greater and the next smaller id through ORDER BY with
            // LIMIT 1.
            def = new CursorDef[] {
                new CursorDef("T000R2", "SELECT \"CrearCorredorId\", \"CreacionCorredorDocumentoId\", \"CreacionCorredorDocumentoTipo\", \"CreacionCorredorDocumentoRuta\", \"CreacionCorredorDocumentoS3\" FROM \"PCCreacionCorredorDocumento\" WHERE \"CrearCorredorId\" = :CrearCorredorId AND \"CreacionCorredorDocumentoId\" = :CreacionCorredorDocumentoId FOR UPDATE NOWAIT", prmT000R2) ,
                new CursorDef("T000R3", "SELECT \"CrearCorredorId\", \"CreacionCorredorDocumentoId\", \"CreacionCorredorDocumentoTipo\", \"CreacionCorredorDocumentoRuta\", \"CreacionCorredorDocumentoS3\" FROM \"PCCreacionCorredorDocumento\" WHERE \"CrearCorredorId\" = :CrearCorredorId AND \"CreacionCorredorDocumentoId\" = :CreacionCorredorDocumentoId ORDER BY \"CrearCorredorId\", \"CreacionCorredorDocumentoId\"", prmT000R3) ,
                new CursorDef("T000R4", "SELECT \"CrearCorredorId\", \"CreacionCorredorSistemaId\", \"CreacionCorredorSistemaNombre\", \"CreacionCorredorSistemaExiste\", \"CreacionCorredorSistemaCreacion\", \"CreacionCorredorSistemaFechaCreacion\" FROM \"PCCreacionCorredorSistema\" WHERE \"CrearCorredorId\" = :CrearCorredorId AND \"CreacionCorredorSistemaId\" = :CreacionCorredorSistemaId FOR UPDATE NOWAIT", prmT000R4) ,
                new CursorDef("T000R5", "SELECT \"CrearCorredorId\", \"CreacionCorredorSistemaId\", \"CreacionCorredorSistemaNombre\", \"CreacionCorredorSistemaExiste\", \"CreacionCorredorSistemaCreacion\", \"CreacionCorredorSistemaFechaCreacion\" FROM \"PCCreacionCorredorSistema\" WHERE \"CrearCorredorId\" = :CrearCorredorId AND \"CreacionCorredorSistemaId\" = :CreacionCorredorSistemaId ORDER BY \"CrearCorredorId\", \"CreacionCorredorSistemaId\"", prmT000R5) ,
                new CursorDef("T000R6", "SELECT \"CreacionCorredorFecha\", \"CreacionCorredorCorreo\", \"CreacionCorredorManual\", \"CreacionCorredorTicketId\", \"CrearCorredorId\" FROM \"PCCreacionCorredor\" WHERE \"CrearCorredorId\" = :CrearCorredorId FOR UPDATE NOWAIT", prmT000R6) ,
                new CursorDef("T000R7", "SELECT \"CreacionCorredorFecha\", \"CreacionCorredorCorreo\", \"CreacionCorredorManual\", \"CreacionCorredorTicketId\", \"CrearCorredorId\" FROM \"PCCreacionCorredor\" WHERE \"CrearCorredorId\" = :CrearCorredorId ORDER BY \"CrearCorredorId\"", prmT000R7) ,
                new CursorDef("T000R8", "SELECT \"CrearCorredorId\" FROM \"PCCreacionCorredor\" WHERE \"CrearCorredorId\" = :CrearCorredorId ORDER BY \"CrearCorredorId\"", prmT000R8) ,
                new CursorDef("T000R9", "SELECT \"CreacionCorredorFecha\", \"CreacionCorredorCorreo\", \"CreacionCorredorManual\", \"CreacionCorredorTicketId\", \"CrearCorredorId\" FROM \"PCCreacionCorredor\" WHERE \"CrearCorredorId\" = :CrearCorredorId ORDER BY \"CrearCorredorId\"", prmT000R9) ,
                new CursorDef("T000R10", "SELECT \"CrearCorredorId\" FROM \"PCCreacionCorredor\" WHERE ( \"CrearCorredorId\" > :CrearCorredorId) ORDER BY \"CrearCorredorId\" LIMIT 1", prmT000R10) ,
                new CursorDef("T000R11", "SELECT \"CrearCorredorId\" FROM \"PCCreacionCorredor\" WHERE ( \"CrearCorredorId\" < :CrearCorredorId) ORDER BY \"CrearCorredorId\" DESC LIMIT 1", prmT000R11) ,
                new CursorDef("T000R12", "SELECT \"CrearCorredorId\" FROM \"PCCreacionCorredor\" ORDER BY \"CrearCorredorId\" LIMIT 1", prmT000R12) ,
                new CursorDef("T000R13", "SELECT \"CrearCorredorId\" FROM \"PCCreacionCorredor\" ORDER BY \"CrearCorredorId\" DESC LIMIT 1", prmT000R13) ,
                new CursorDef("T000R14", "INSERT INTO \"PCCreacionCorredor\"(\"CrearCorredorId\", \"CreacionCorredorFecha\", \"CreacionCorredorCorreo\", \"CreacionCorredorManual\", \"CreacionCorredorTicketId\") VALUES(:CrearCorredorId, :CreacionCorredorFecha, :CreacionCorredorCorreo, :CreacionCorredorManual, :CreacionCorredorTicketId)", prmT000R14) ,
                new CursorDef("T000R15", "UPDATE \"PCCreacionCorredor\" SET \"CreacionCorredorFecha\"=:CreacionCorredorFecha, \"CreacionCorredorCorreo\"=:CreacionCorredorCorreo, \"CreacionCorredorManual\"=:CreacionCorredorManual, \"CreacionCorredorTicketId\"=:CreacionCorredorTicketId WHERE \"CrearCorredorId\" = :CrearCorredorId", prmT000R15) ,
                new CursorDef("T000R16", "DELETE FROM \"PCCreacionCorredor\" WHERE \"CrearCorredorId\" = :CrearCorredorId", prmT000R16) ,
                new CursorDef("T000R17", "SELECT \"CrearCorredorId\" FROM \"PCCreacionCorredor\" ORDER BY \"CrearCorredorId\"", prmT000R17) ,
                new CursorDef("T000R18", "SELECT \"CrearCorredorId\", \"CreacionCorredorSistemaId\", \"CreacionCorredorSistemaNombre\", \"CreacionCorredorSistemaExiste\", \"CreacionCorredorSistemaCreacion\", \"CreacionCorredorSistemaFechaCreacion\" FROM \"PCCreacionCorredorSistema\" WHERE \"CrearCorredorId\" = :CrearCorredorId AND \"CreacionCorredorSistemaId\" = :CreacionCorredorSistemaId ORDER BY \"CrearCorredorId\", \"CreacionCorredorSistemaId\"", prmT000R18) ,
                new CursorDef("T000R19", "SELECT \"CrearCorredorId\", \"CreacionCorredorSistemaId\" FROM \"PCCreacionCorredorSistema\" WHERE \"CrearCorredorId\" = :CrearCorredorId AND \"CreacionCorredorSistemaId\" = :CreacionCorredorSistemaId ORDER BY \"CrearCorredorId\", \"CreacionCorredorSistemaId\"", prmT000R19) ,
                new CursorDef("T000R20", "INSERT INTO \"PCCreacionCorredorSistema\"(\"CrearCorredorId\", \"CreacionCorredorSistemaId\", \"CreacionCorredorSistemaNombre\", \"CreacionCorredorSistemaExiste\", \"CreacionCorredorSistemaCreacion\", \"CreacionCorredorSistemaFechaCreacion\") VALUES(:CrearCorredorId, :CreacionCorredorSistemaId, :CreacionCorredorSistemaNombre, :CreacionCorredorSistemaExiste, :CreacionCorredorSistemaCreacion, :CreacionCorredorSistemaFechaCreacion)", prmT000R20) ,
                new CursorDef("T000R21", "UPDATE \"PCCreacionCorredorSistema\" SET \"CreacionCorredorSistemaNombre\"=:CreacionCorredorSistemaNombre, \"CreacionCorredorSistemaExiste\"=:CreacionCorredorSistemaExiste, \"CreacionCorredorSistemaCreacion\"=:CreacionCorredorSistemaCreacion, \"CreacionCorredorSistemaFechaCreacion\"=:CreacionCorredorSistemaFechaCreacion WHERE \"CrearCorredorId\" = :CrearCorredorId AND \"CreacionCorredorSistemaId\" = :CreacionCorredorSistemaId", prmT000R21) ,
                new CursorDef("T000R22", "DELETE FROM \"PCCreacionCorredorSistema\" WHERE \"CrearCorredorId\" = :CrearCorredorId AND \"CreacionCorredorSistemaId\" = :CreacionCorredorSistemaId", prmT000R22) ,
                new CursorDef("T000R23", "SELECT \"CrearCorredorId\", \"CreacionCorredorSistemaId\" FROM \"PCCreacionCorredorSistema\" WHERE \"CrearCorredorId\" = :CrearCorredorId ORDER BY \"CrearCorredorId\", \"CreacionCorredorSistemaId\"", prmT000R23) ,
                new CursorDef("T000R24", "SELECT \"CrearCorredorId\", \"CreacionCorredorDocumentoId\", \"CreacionCorredorDocumentoTipo\", \"CreacionCorredorDocumentoRuta\", \"CreacionCorredorDocumentoS3\" FROM \"PCCreacionCorredorDocumento\" WHERE \"CrearCorredorId\" = :CrearCorredorId AND \"CreacionCorredorDocumentoId\" = :CreacionCorredorDocumentoId ORDER BY \"CrearCorredorId\", \"CreacionCorredorDocumentoId\"", prmT000R24) ,
                new CursorDef("T000R25", "SELECT \"CrearCorredorId\", \"CreacionCorredorDocumentoId\" FROM \"PCCreacionCorredorDocumento\" WHERE \"CrearCorredorId\" = :CrearCorredorId AND \"CreacionCorredorDocumentoId\" = :CreacionCorredorDocumentoId ORDER BY \"CrearCorredorId\", \"CreacionCorredorDocumentoId\"", prmT000R25) ,
                new CursorDef("T000R26", "INSERT INTO \"PCCreacionCorredorDocumento\"(\"CrearCorredorId\", \"CreacionCorredorDocumentoId\", \"CreacionCorredorDocumentoTipo\", \"CreacionCorredorDocumentoRuta\", \"CreacionCorredorDocumentoS3\") VALUES(:CrearCorredorId, :CreacionCorredorDocumentoId, :CreacionCorredorDocumentoTipo, :CreacionCorredorDocumentoRuta, :CreacionCorredorDocumentoS3)", prmT000R26) ,
                new CursorDef("T000R27", "UPDATE \"PCCreacionCorredorDocumento\" SET \"CreacionCorredorDocumentoTipo\"=:CreacionCorredorDocumentoTipo, \"CreacionCorredorDocumentoRuta\"=:CreacionCorredorDocumentoRuta, \"CreacionCorredorDocumentoS3\"=:CreacionCorredorDocumentoS3 WHERE \"CrearCorredorId\" = :CrearCorredorId AND \"CreacionCorredorDocumentoId\" = :CreacionCorredorDocumentoId", prmT000R27) ,
                new CursorDef("T000R28", "DELETE FROM \"PCCreacionCorredorDocumento\" WHERE \"CrearCorredorId\" = :CrearCorredorId AND \"CreacionCorredorDocumentoId\" = :CreacionCorredorDocumentoId", prmT000R28) ,
                new CursorDef("T000R29", "SELECT \"CrearCorredorId\", \"CreacionCorredorDocumentoId\" FROM \"PCCreacionCorredorDocumento\" WHERE \"CrearCorredorId\" = :CrearCorredorId ORDER BY \"CrearCorredorId\", \"CreacionCorredorDocumentoId\"", prmT000R29) ,
                new CursorDef("T000R30", "SELECT \"CrearCorredorId\" FROM \"PCCreacionCorredor\" WHERE \"CrearCorredorId\" = :CrearCorredorId ORDER BY \"CrearCorredorId\"", prmT000R30)
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into buf, where each element is a one-element typed array supplied
      /// by the caller and the value goes into slot [0]. Column indexes are 1-based; after each
      /// nullable column, wasNull on that same column index stores whether it was SQL NULL in the
      /// next buffer, so a nullable column takes two buffer slots and a key column takes one. A
      /// buffer of the wrong array type throws InvalidCastException at the cast.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Update cursors (12-14, 18-20, 24-26) return no rows and have no case, so for them buf
         // is left untouched.
         switch ( cursor )
         {
            // Full document rows from T000R2, T000R3 and T000R24: five columns fill eight buffers,
            // with Tipo in buf[2] and its null flag in buf[3], Ruta in buf[4] and buf[5], and S3
            // in buf[6] and buf[7].
            case 0 : case 1 : case 22 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((long[]) buf[1])[0] = rslt.getLong(2) ;
               ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getVarchar(4) ;
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((bool[]) buf[6])[0] = rslt.getBool(5) ;
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               return;
            // Full system rows from T000R4, T000R5 and T000R18: the two keys, then four nullable
            // columns as value and flag pairs, ten buffers in all, with the creation date in
            // buf[8] and its flag in buf[9].
            case 2 : case 3 : case 16 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((long[]) buf[1])[0] = rslt.getLong(2) ;
               ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((bool[]) buf[4])[0] = rslt.getBool(4) ;
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((bool[]) buf[6])[0] = rslt.getBool(5) ;
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6) ;
               ((bool[]) buf[9])[0] = rslt.wasNull(6);
               return;
            // Header rows from T000R6, T000R7 and T000R9 select the data columns first and the key
            // last, so the four data columns fill buf[0] through buf[7] as value and flag pairs
            // and the key lands in buf[8] with no null flag.
            case 4 : case 5 : case 7 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1) ;
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getVarchar(2) ;
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((bool[]) buf[4])[0] = rslt.getBool(3) ;
               ((bool[]) buf[5])[0] = rslt.wasNull(3);
               ((long[]) buf[6])[0] = rslt.getLong(4) ;
               ((bool[]) buf[7])[0] = rslt.wasNull(4);
               ((long[]) buf[8])[0] = rslt.getLong(5) ;
               return;
            // Key-only results: the existence checks (T000R8, T000R30), next and previous id
            // (T000R10, T000R11), first and last id (T000R12, T000R13) and the full id scan
            // (T000R17) all return just CrearCorredorId in buf[0].
            case 6 : case 8 : case 9 : case 10 : case 11 : case 15 : case 28 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               return;
            // Two-key results from the system and document existence checks (T000R19, T000R25) and
            // the per-header child scans (T000R23, T000R29); buf[0] gets CrearCorredorId and
            // buf[1] the child id.
            case 17 : case 21 : case 23 : case 27 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((long[]) buf[1])[0] = rslt.getLong(2) ;
               return;
         }
      }

      /// <summary>
      /// Binds parms to the statement of the given cursor by 1-based position. Key values are cast
      /// straight to long; each nullable value arrives as a pair, a bool that is true when the
      /// value is NULL followed by the value, and a true flag sends a typed NULL without reading
      /// the value slot. Cursors 10, 11 and 15 take no parameters and have no case, and a parms
      /// element of the wrong type throws InvalidCastException at its cast.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
            // Two-key statements: the selects, existence checks and deletes on the document and
            // system tables, with CrearCorredorId first and the child id second, as in their WHERE
            // clauses.
            case 0 : case 1 : case 2 : case 3 : case 16 : case 17 : case 20 : case 22 : case 23 : case 26 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (long)parms[1]);
               return;
            // One-key statements on the header plus the per-header child scans; for cursors 8 and
            // 9 the value is the current id, and the query returns the next greater or next
            // smaller one.
            case 4 : case 5 : case 6 : case 7 : case 8 : case 9 : case 14 : case 21 : case 27 : case 28 :
               stmt.SetParameter(1, (long)parms[0]);
               return;
            // The header insert reads nine entries: the key at parms[0], then four flag and value
            // pairs. For example parms = {7, false, d, true, s, false, true, false, 42} binds 7,
            // d, NULL, true and 42 to the five placeholders, and s is never read.
            case 12 :
               stmt.SetParameter(1, (long)parms[0]);
               // The SqlDbType given to setNull types the NULL to match its column: DateTime for
               // dates, VarChar for text, Bit for booleans and BigInt for the ticket id.
               if ( (bool)parms[1] ) { stmt.setNull( 2 , SqlDbType.DateTime ); } else { stmt.SetParameter(2, (DateTime)parms[2]); }
               if ( (bool)parms[3] ) { stmt.setNull( 3 , SqlDbType.VarChar ); } else { stmt.SetParameter(3, (string)parms[4]); }
               if ( (bool)parms[5] ) { stmt.setNull( 4 , SqlDbType.Bit ); } else { stmt.SetParameter(4, (bool)parms[6]); }
               if ( (bool)parms[7] ) { stmt.setNull( 5 , SqlDbType.BigInt ); } else { stmt.SetParameter(5, (long)parms[8]); }
               return;
            // The header update puts the four flag and value pairs first because the SET list
            // comes before the WHERE; the key moves to parms[8] and binds the fifth placeholder.
            case 13 :
               if ( (bool)parms[0] ) { stmt.setNull( 1 , SqlDbType.DateTime ); } else { stmt.SetParameter(1, (DateTime)parms[1]); }
               if ( (bool)parms[2] ) { stmt.setNull( 2 , SqlDbType.VarChar ); } else { stmt.SetParameter(2, (string)parms[3]); }
               if ( (bool)parms[4] ) { stmt.setNull( 3 , SqlDbType.Bit ); } else { stmt.SetParameter(3, (bool)parms[5]); }
               if ( (bool)parms[6] ) { stmt.setNull( 4 , SqlDbType.BigInt ); } else { stmt.SetParameter(4, (long)parms[7]); }
               stmt.SetParameter(5, (long)parms[8]);
               return;
            // The system insert reads ten entries: both keys at parms[0] and parms[1], then pairs
            // for the name, the two boolean columns and the creation date, bound to placeholders 3
            // through 6.
            case 18 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (long)parms[1]);
               if ( (bool)parms[2] ) { stmt.setNull( 3 , SqlDbType.VarChar ); } else { stmt.SetParameter(3, (string)parms[3]); }
               if ( (bool)parms[4] ) { stmt.setNull( 4 , SqlDbType.Bit ); } else { stmt.SetParameter(4, (bool)parms[5]); }
               if ( (bool)parms[6] ) { stmt.setNull( 5 , SqlDbType.Bit ); } else { stmt.SetParameter(5, (bool)parms[7]); }
               if ( (bool)parms[8] ) { stmt.setNull( 6 , SqlDbType.DateTime ); } else { stmt.SetParameter(6, (DateTime)parms[9]); }
               return;
            // The system update mirrors the insert with the key pair moved to the end, parms[8]
            // and parms[9], which bind WHERE placeholders 5 and 6.
            case 19 :
               if ( (bool)parms[0] ) { stmt.setNull( 1 , SqlDbType.VarChar ); } else { stmt.SetParameter(1, (string)parms[1]); }
               if ( (bool)parms[2] ) { stmt.setNull( 2 , SqlDbType.Bit ); } else { stmt.SetParameter(2, (bool)parms[3]); }
               if ( (bool)parms[4] ) { stmt.setNull( 3 , SqlDbType.Bit ); } else { stmt.SetParameter(3, (bool)parms[5]); }
               if ( (bool)parms[6] ) { stmt.setNull( 4 , SqlDbType.DateTime ); } else { stmt.SetParameter(4, (DateTime)parms[7]); }
               stmt.SetParameter(5, (long)parms[8]);
               stmt.SetParameter(6, (long)parms[9]);
               return;
            // The document insert reads eight entries: both keys first, then pairs for Tipo, Ruta
            // and S3.
            case 24 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (long)parms[1]);
               if ( (bool)parms[2] ) { stmt.setNull( 3 , SqlDbType.VarChar ); } else { stmt.SetParameter(3, (string)parms[3]); }
               if ( (bool)parms[4] ) { stmt.setNull( 4 , SqlDbType.VarChar ); } else { stmt.SetParameter(4, (string)parms[5]); }
               if ( (bool)parms[6] ) { stmt.setNull( 5 , SqlDbType.Bit ); } else { stmt.SetParameter(5, (bool)parms[7]); }
               return;
            // The document update takes the three pairs from parms[0] to parms[5], then
            // CrearCorredorId from parms[6] and the document id from parms[7] for the WHERE
            // clause.
            case 25 :
               if ( (bool)parms[0] ) { stmt.setNull( 1 , SqlDbType.VarChar ); } else { stmt.SetParameter(1, (string)parms[1]); }
               if ( (bool)parms[2] ) { stmt.setNull( 2 , SqlDbType.VarChar ); } else { stmt.SetParameter(2, (string)parms[3]); }
               if ( (bool)parms[4] ) { stmt.setNull( 3 , SqlDbType.Bit ); } else { stmt.SetParameter(3, (bool)parms[5]); }
               stmt.SetParameter(4, (long)parms[6]);
               stmt.SetParameter(5, (long)parms[7]);
               return;
         }
      }

      /// <summary>
      /// Constant and independent of instance state, so every instance reports the same store.
      /// </summary>
      public String getDataStoreName( )
      {
         return "Default";
      }

   }

}
