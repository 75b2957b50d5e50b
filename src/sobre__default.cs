/*
 * Supplies the SQL and the column and parameter mapping for 23 numbered cursors over Sobre, its
 * SobreRechazoDGI rows, Empresa and FECab, through the IDataStoreHelper interface. getCursors
 * builds the statements once into the shared def table and wraps each one as a select or a write
 * cursor. The index of a cursor in that array is the number that getResults and setParameters
 * switch on. setParameters binds an Object[] of key and field values to one cursor's placeholders,
 * and getResults copies one fetched row into caller-owned single-slot arrays. All three methods
 * must agree on that numbering and on each cursor's value layout.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public class sobre__default : DataStoreHelperBase, IDataStoreHelper
   {
      public Cursor[] getCursors( )
      {
         // def must be filled before the wrappers below read it; each call still makes new cursor
         // objects over the same shared definitions.
         cursorDefinitions();
         // Indexes 11 to 13 and 18 to 20 hold the INSERT, UPDATE and DELETE statements and so
         // become UpdateCursor; every other index is a SELECT.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
       };
      }

      /// <summary>
      /// Built on the first getCursors call and then shared by every instance, since it is static.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // This column order fixes the column numbers that getResults reads for cursors 2, 3, 5
            // and 10, and the placeholder order that setParameters binds for the INSERT at index
            // 11; EmpresaId comes last, as column 16.
            String sSobreCols = "SobreId, SobreFecha, SobreFechaHora, SobreXMLGenerado, SobreIdReceptor, SobreEnviado, SobreEstado, SobreConsultaParm, SobreConsultaFechaHora, SobreConsultaRealizada, SobreRespuestaDGI, SobreConsultaRespuestaDGI, SobreErrorWS, SobreIdUnico, SobreFechaInvocaWS, EmpresaId";
            // Position in this array is the cursor number. Cursors 8 and 9 step to the next and
            // previous (EmpresaId, SobreId) key, 14 tests with LIMIT 1 whether any FECab row
            // points at the Sobre, 15 lists every key, and 21 lists the SobreMotivo values of one
            // Sobre.
            def= new CursorDef[] {
                new CursorDef("T00092", "SELECT EmpresaId, SobreId, SobreMotivo, SobreGlosa FROM SobreRechazoDGI WHERE EmpresaId = ? AND SobreId = ? AND SobreMotivo = ?")
               ,new CursorDef("T00093", "SELECT EmpresaId, SobreId, SobreMotivo, SobreGlosa FROM SobreRechazoDGI WHERE EmpresaId = ? AND SobreId = ? AND SobreMotivo = ?")
               ,new CursorDef("T00094", "SELECT "+sSobreCols+" FROM Sobre WHERE EmpresaId = ? AND SobreId = ?")
               ,new CursorDef("T00095", "SELECT "+sSobreCols+" FROM Sobre WHERE EmpresaId = ? AND SobreId = ?")
               ,new CursorDef("T00096", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = ?")
               ,new CursorDef("T00097", "SELECT "+sSobreCols+" FROM Sobre TM1 WHERE TM1.EmpresaId = ? and TM1.SobreId = ? ORDER BY TM1.EmpresaId, TM1.SobreId")
               ,new CursorDef("T00098", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = ?")
               ,new CursorDef("T00099", "SELECT EmpresaId, SobreId FROM Sobre WHERE EmpresaId = ? AND SobreId = ?")
               ,new CursorDef("T000910", "SELECT EmpresaId, SobreId FROM Sobre WHERE ( EmpresaId > ? or EmpresaId = ? and SobreId > ?) ORDER BY EmpresaId, SobreId")
               ,new CursorDef("T000911", "SELECT EmpresaId, SobreId FROM Sobre WHERE ( EmpresaId < ? or EmpresaId = ? and SobreId < ?) ORDER BY EmpresaId DESC, SobreId DESC")
               ,new CursorDef("T000912", "SELECT "+sSobreCols+" FROM Sobre WHERE EmpresaId = ? AND SobreId = ?")
               ,new CursorDef("T000913", "INSERT INTO Sobre("+sSobreCols+") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)")
               ,new CursorDef("T000914", "UPDATE Sobre SET SobreFecha=?, SobreFechaHora=?, SobreXMLGenerado=?, SobreIdReceptor=?, SobreEnviado=?, SobreEstado=?, SobreConsultaParm=?, SobreConsultaFechaHora=?, SobreConsultaRealizada=?, SobreRespuestaDGI=?, SobreConsultaRespuestaDGI=?, SobreErrorWS=?, SobreIdUnico=?, SobreFechaInvocaWS=?  WHERE EmpresaId = ? AND SobreId = ?")
               ,new CursorDef("T000915", "DELETE FROM Sobre  WHERE EmpresaId = ? AND SobreId = ?")
               ,new CursorDef("T000916", "SELECT EmpresaId, FEFechaAlta, FECabId FROM FECab WHERE EmpresaId = ? AND SobreId = ? LIMIT 1")
               ,new CursorDef("T000917", "SELECT EmpresaId, SobreId FROM Sobre ORDER BY EmpresaId, SobreId")
               ,new CursorDef("T000918", "SELECT T1.EmpresaId, T1.SobreId, T1.SobreMotivo, T1.SobreGlosa FROM SobreRechazoDGI T1 WHERE T1.EmpresaId = ? and T1.SobreId = ? and T1.SobreMotivo = ? ORDER BY T1.EmpresaId, T1.SobreId, T1.SobreMotivo")
               ,new CursorDef("T000919", "SELECT EmpresaId, SobreId, SobreMotivo FROM SobreRechazoDGI WHERE EmpresaId = ? AND SobreId = ? AND SobreMotivo = ?")
               ,new CursorDef("T000920", "INSERT INTO SobreRechazoDGI(EmpresaId, SobreId, SobreMotivo, SobreGlosa) VALUES(?, ?, ?, ?)")
               ,new CursorDef("T000921", "UPDATE SobreRechazoDGI SET SobreGlosa=?  WHERE EmpresaId = ? AND SobreId = ? AND SobreMotivo = ?")
               ,new CursorDef("T000922", "DELETE FROM SobreRechazoDGI  WHERE EmpresaId = ? AND SobreId = ? AND SobreMotivo = ?")
               ,new CursorDef("T000923", "SELECT EmpresaId, SobreId, SobreMotivo FROM SobreRechazoDGI WHERE EmpresaId = ? and SobreId = ? ORDER BY EmpresaId, SobreId, SobreMotivo")
               ,new CursorDef("T000924", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = ?")
            };
         }
      }

      /// <summary>
      /// Copies the current row of a select into buf, where each buf[k] is a one-element array
      /// whose slot 0 is overwritten on each call. The array types must match the casts below, or
      /// the cast throws. Write cursors have no case here and leave buf untouched, as does any
      /// number that is not listed.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // SobreRechazoDGI rows: EmpresaId, SobreId, SobreMotivo, SobreGlosa.
               case 0 :
               case 1 :
               case 16 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 50) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 500) ;
                  return;
               // Full Sobre row in sSobreCols order. Its 16 columns fill 18 slots because
               // SobreIdUnico and SobreFechaInvocaWS are each followed by a null flag, so
               // EmpresaId, column 16, lands in buf[17].
               case 2 :
               case 3 :
               case 5 :
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((long[]) buf[4])[0] = rslt.getLong(5) ;
                  ((short[]) buf[5])[0] = rslt.getShort(6) ;
                  ((string[]) buf[6])[0] = rslt.getString(7, 20) ;
                  ((string[]) buf[7])[0] = rslt.getVarchar(8) ;
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9) ;
                  ((short[]) buf[9])[0] = rslt.getShort(10) ;
                  ((string[]) buf[10])[0] = rslt.getVarchar(11) ;
                  ((string[]) buf[11])[0] = rslt.getVarchar(12) ;
                  ((string[]) buf[12])[0] = rslt.getVarchar(13) ;
                  ((string[]) buf[13])[0] = rslt.getString(14, 40) ;
                  ((bool[]) buf[14])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(15) ;
                  ((bool[]) buf[16])[0] = rslt.wasNull(15);
                  ((long[]) buf[17])[0] = rslt.getLong(16) ;
                  return;
               // Empresa existence checks: only EmpresaId is read.
               case 4 :
               case 6 :
               case 22 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  return;
               // Key pairs (EmpresaId, SobreId) from the lookup, next, previous and full-list
               // selects.
               case 7 :
               case 8 :
               case 9 :
               case 15 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  return;
               // FECab row: EmpresaId, FEFechaAlta read as a date, and FECabId in buf[2].
               case 14 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  return;
               // The three key columns of SobreRechazoDGI, without SobreGlosa.
               case 17 :
               case 21 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 50) ;
                  return;
         }
      }

      /// <summary>
      /// Binds parms to the 1-based placeholders of one cursor. Each entry is unboxed with an exact
      /// cast, so a boxed int where a long is expected throws InvalidCastException. A nullable
      /// value travels as a bool flag followed by the value; when the flag is true, NULL is bound
      /// and the value entry is ignored. Cursor 15 has no placeholders and falls through with
      /// nothing bound.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Three-part key, with parms laid out as {EmpresaId, SobreId is null, SobreId,
               // SobreMotivo}; this serves the SobreRechazoDGI lookups and the DELETE at 20.
               case 0 :
               case 1 :
               case 16 :
               case 17 :
               case 20 :
                  stmt.SetParameter(1, (long)parms[0]);
                  // A NULL SobreId makes the SQL equality test unknown, so such a lookup or delete
                  // matches no row.
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 );
                  }
                  else
                  {
                     stmt.SetParameter(2, (long)parms[2]);
                  }
                  stmt.SetParameter(3, (String)parms[3]);
                  return;
               // Sobre key only, as {EmpresaId, SobreId is null, SobreId}; this serves the Sobre
               // selects, the DELETE at 13, the FECab test at 14 and the motive list at 21.
               case 2 :
               case 3 :
               case 5 :
               case 7 :
               case 10 :
               case 13 :
               case 14 :
               case 21 :
                  stmt.SetParameter(1, (long)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 );
                  }
                  else
                  {
                     stmt.SetParameter(2, (long)parms[2]);
                  }
                  return;
               // A single EmpresaId for the Empresa selects.
               case 4 :
               case 6 :
               case 22 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 8 :
               case 9 :
                  stmt.SetParameter(1, (long)parms[0]);
                  // EmpresaId fills both of the first two placeholders because the WHERE names it
                  // twice. For key (5, 10), cursor 8 returns rows with EmpresaId above 5, or with
                  // EmpresaId 5 and SobreId above 10, since AND binds tighter than OR.
                  stmt.SetParameter(2, (long)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 3 );
                  }
                  else
                  {
                     stmt.SetParameter(3, (long)parms[2]);
                  }
                  return;
               // INSERT of Sobre, with 19 entries: a flag and value for SobreId, then parms[2] to
               // parms[13] go straight to placeholders 2 to 13, then flag and value pairs for
               // SobreIdUnico and SobreFechaInvocaWS, and EmpresaId last in parms[18].
               case 11 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  stmt.SetParameter(2, (DateTime)parms[2]);
                  stmt.SetParameter(3, (DateTime)parms[3]);
                  stmt.SetParameter(4, (String)parms[4]);
                  stmt.SetParameter(5, (long)parms[5]);
                  stmt.SetParameter(6, (short)parms[6]);
                  stmt.SetParameter(7, (String)parms[7]);
                  stmt.SetParameter(8, (String)parms[8]);
                  stmt.SetParameter(9, (DateTime)parms[9]);
                  stmt.SetParameter(10, (short)parms[10]);
                  stmt.SetParameter(11, (String)parms[11]);
                  stmt.SetParameter(12, (String)parms[12]);
                  stmt.SetParameter(13, (String)parms[13]);
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 14 );
                  }
                  else
                  {
                     stmt.SetParameter(14, (String)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 15 );
                  }
                  else
                  {
                     stmt.SetParameter(15, (DateTime)parms[17]);
                  }
                  stmt.SetParameter(16, (long)parms[18]);
                  return;
               // UPDATE of Sobre, with 19 entries in SET order: parms[0] to parms[11] go to
               // placeholders 1 to 12, then flag and value pairs for SobreIdUnico and
               // SobreFechaInvocaWS, then the WHERE key, with EmpresaId in parms[16] and the
               // SobreId flag and value in parms[17] and parms[18].
               case 12 :
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (String)parms[5]);
                  stmt.SetParameter(7, (String)parms[6]);
                  stmt.SetParameter(8, (DateTime)parms[7]);
                  stmt.SetParameter(9, (short)parms[8]);
                  stmt.SetParameter(10, (String)parms[9]);
                  stmt.SetParameter(11, (String)parms[10]);
                  stmt.SetParameter(12, (String)parms[11]);
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 13 );
                  }
                  else
                  {
                     stmt.SetParameter(13, (String)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 14 );
                  }
                  else
                  {
                     stmt.SetParameter(14, (DateTime)parms[15]);
                  }
                  stmt.SetParameter(15, (long)parms[16]);
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 16 );
                  }
                  else
                  {
                     stmt.SetParameter(16, (long)parms[18]);
                  }
                  return;
               // INSERT of a SobreRechazoDGI row: the key laid out as in cursor 0, then SobreGlosa
               // from parms[4].
               case 18 :
                  stmt.SetParameter(1, (long)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 );
                  }
                  else
                  {
                     stmt.SetParameter(2, (long)parms[2]);
                  }
                  stmt.SetParameter(3, (String)parms[3]);
                  stmt.SetParameter(4, (String)parms[4]);
                  return;
               // UPDATE of SobreGlosa: the SET value comes first in parms, ahead of the three-part
               // key, to match the placeholder order.
               case 19 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 );
                  }
                  else
                  {
                     stmt.SetParameter(3, (long)parms[3]);
                  }
                  stmt.SetParameter(4, (String)parms[4]);
                  return;
         }
      }

   }

}
