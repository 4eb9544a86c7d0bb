/*
 * Tests the hour helpers on a bare GxContext, with no database. Times are hours.minutes decimals
 * (8.30 is half past eight), and decimal hours are fractions of an hour (8.5).
 */
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GenteAG.Tests
{
   public class HourTests
   {
      readonly IGxContext context = new GxContext();

      [Fact]
      public void EditahoraShowsTheHourInItsPictureAndNothingForZero()
      {
         string s;
         new editahora(context).execute(8.5m, out s);
         // Shown in the hour's picture, with a space in the tens place and a decimal comma; zero
         // gives an empty string.
         Assert.Equal(" 8,50", s);
         new editahora(context).execute(0m, out s);
         Assert.Equal("", s);
      }

      [Fact]
      public void HoursMinutesAndDecimalHoursConvertBothWays()
      {
         decimal hm = 8.30m, fr = 0.60m, dec = 0;
         // With the factor 0.60, the minutes become a fraction of an hour: 8.30 gives 8 + 30/60 =
         // 8.5, and pcantfraccion turns 8.5 back into 8.30.
         new pcantdecimal(context).execute(ref hm, ref fr, ref dec);
         Assert.Equal(8.5m, dec);
         decimal back = 0;
         new pcantfraccion(context).execute(ref dec, ref fr, ref back);
         Assert.Equal(8.30m, back);
      }

      [Fact]
      public void PcnvhrdecminCarriesTimesPastMidnight()
      {
         decimal ing1 = 22.00m, sal1 = 6.30m, ing2 = 0, sal2 = 0;
         // D gives decimal hours and adds 24 to an exit earlier than its entry: 6.30 gives 6.5 +
         // 24 = 30.5. M turns it back into 6.30.
         new pcnvhrdecmin(context).execute("D", ref ing1, ref sal1, ref ing2, ref sal2);
         Assert.Equal(new[] { 22m, 30.5m, 0m, 0m }, new[] { ing1, sal1, ing2, sal2 });
         new pcnvhrdecmin(context).execute("M", ref ing1, ref sal1, ref ing2, ref sal2);
         Assert.Equal(new[] { 22m, 6.30m, 0m, 0m }, new[] { ing1, sal1, ing2, sal2 });
         decimal midnight = 24.00m, s1 = 8m, z1 = 0, z2 = 0;
         new pcnvhrdecmin(context).execute("D", ref midnight, ref s1, ref z1, ref z2);
         // A midnight entry written as 24.00 becomes 0.
         Assert.Equal(0m, midnight);
      }

      /// <summary>
      /// Unit 0.5: mode 5 rounds half up (7.3 to 7.5, 7.2 to 7.0), mode 9 rounds up (7.1 to 7.5),
      /// mode 0 truncates (7.4 to 7.0), and -7.3 gives -7.5 under mode 5.
      /// </summary>
      [Theory]
      [InlineData(5, 7.3, 7.5)]
      [InlineData(5, 7.2, 7.0)]
      [InlineData(9, 7.1, 7.5)]
      [InlineData(0, 7.4, 7.0)]
      [InlineData(5, -7.3, -7.5)]
      public void PredondRoundsUpHalfUpOrTruncates(short mode, decimal amount, decimal expected)
      {
         decimal unit = 0.5m, result = 0;
         new predond(context).execute(ref amount, ref unit, ref mode, ref result);
         Assert.Equal(expected, result);
      }

      [Fact]
      public void PdethrotativoMovesTheScheduleToTheRoundedEntry()
      {
         decimal ing1 = 8m, sal1 = 12m, ing2 = 13m, sal2 = 17m;
         // With the entry at 8.3, all four times move by the same half hour: 8 to 8.5, 17 to 17.5.
         new pdethrotativo(context).execute(ref ing1, ref sal1, ref ing2, ref sal2, 8.3m, 0.30m, 5);
         Assert.Equal(new[] { 8.5m, 12.5m, 13.5m, 17.5m }, new[] { ing1, sal1, ing2, sal2 });
      }

      [Fact]
      public void PlarfijnPadsWithZerosOrKeepsTheRightmost()
      {
         string input = "12", output = "";
         short len = 4;
         new plarfijn(context).execute(ref input, ref len, ref output);
         Assert.Equal("0012", output);
         input = "123456";
         new plarfijn(context).execute(ref input, ref len, ref output);
         // A longer input keeps its last four characters.
         Assert.Equal("3456", output);
      }
   }
}
