/*
 * Holds the GxContext given to the constructor and hands that same context back from executeUdp.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   public class loadcontext : GXProcedure
   {
      public loadcontext( GxContext context )
      {
         this.context = context;
      }

      /* The context of the user's session */
      public GxContext executeUdp( )
      {
         return context ;
      }

   }

}
