using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GenteAG.Tests
{
   public class SdtTests
   {
      readonly IGxContext context = new GxContext();

      [Fact]
      public void CalculoHorasRoundTripsThroughXml()
      {
         SdtsdtCalculoHoras calc = new SdtsdtCalculoHoras(context) { gxTpr_Marhsnormales = 7.5m, gxTpr_Marjornaltra = 1 };
         calc.gxTpr_Avisos.Add("llegada tarde", 0);
         calc.gxTpr_Errores.Add("sin horario", 0);
         SdtsdtCalculoHoras read = new SdtsdtCalculoHoras(context);
         Assert.True(read.FromXml(calc.ToXml(false, true, "", ""), null, "", ""));
         Assert.Equal(7.5m, read.gxTpr_Marhsnormales);
         Assert.Equal((short)1, read.gxTpr_Marjornaltra);
         Assert.Equal(1, read.gxTpr_Avisos.Count);
         Assert.Equal("llegada tarde", read.gxTpr_Avisos.GetString(1));
         Assert.Equal("sin horario", read.gxTpr_Errores.GetString(1));
      }
   }
}
