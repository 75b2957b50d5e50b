/*
 * Keeps the GxContext passed to its constructor privately and exposes nothing else.
 */
using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public class SdtTransactionContext
   {
      public SdtTransactionContext( GxContext context )
      {
         this.context = context;
      }

      private GxContext context ;
   }

}
