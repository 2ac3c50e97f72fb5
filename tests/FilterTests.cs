/*
 * Checks, through execute, how the grid state's dynamic filters, column filters and order choose
 * and sort the exported rows. The rows are inserted in the order N3, N1, N2, so a result in key
 * order proves sorting took place. Their values are N1 "Ana Maria", 10, 2024-03-10, advisor 1; N2
 * "Maria Ana", 20, 2024-03-15, advisor 2; and N3 "Berta", 30, 2024-03-20, advisor 3.
 */
using System;
using Xunit;

namespace Tests
{
   /// <summary>The rules by which the grid state selects and sorts the rows (cursor P004X2), through execute().</summary>
   public class FilterTests
   {
      public FilterTests( )
      {
         Db.Reset();
         Db.Row("N3", new { INT_Nombres = "Berta", CCSCodigo = 30, INT_FechaCreacion = new DateTime(2024, 3, 20), INT_POSTCarAdvisor = (short)3 });
         Db.Row("N1", new { INT_Nombres = "Ana Maria", CCSCodigo = 10, INT_FechaCreacion = new DateTime(2024, 3, 10), INT_POSTCarAdvisor = (short)1 });
         Db.Row("N2", new { INT_Nombres = "Maria Ana", CCSCodigo = 20, INT_FechaCreacion = new DateTime(2024, 3, 15), INT_POSTCarAdvisor = (short)2 });
      }

      private static string[] Dynamic( params string[] filters )
      {
         return Caller.Export(Xml.Grid("", String.Concat(filters)));
      }

      private static string[] Filters( params string[] filters )
      {
         return Caller.Export(Xml.Grid(String.Concat(filters)));
      }

      [Fact]
      public void DynamicTextFiltersBeginWithOrContain( )
      {
         // Operator 0 keeps names that begin with "Ana", which is only N1. Operator 1 keeps names
         // that contain it, which adds "Maria Ana".
         Assert.Equal(new[] { "N1" }, Dynamic(Xml.Dynamic("INT_NOMBRES", 0, "Ana")));
         Assert.Equal(new[] { "N1", "N2" }, Dynamic(Xml.Dynamic("INT_NOMBRES", 1, "Ana")));
      }

      [Fact]
      public void DynamicNumberFiltersCompareLessEqualOrGreater( )
      {
         // Against 20, operator 0 keeps only 10, so it is strictly less; 1 keeps 20 and 2 keeps
         // 30.
         Assert.Equal(new[] { "N1" }, Dynamic(Xml.Dynamic("CCSCODIGO", 0, "20")));
         Assert.Equal(new[] { "N2" }, Dynamic(Xml.Dynamic("CCSCODIGO", 1, "20")));
         Assert.Equal(new[] { "N3" }, Dynamic(Xml.Dynamic("CCSCODIGO", 2, "20")));
      }

      [Fact]
      public void DynamicDateFiltersCompareOrTakeARange( )
      {
         Assert.Equal(new[] { "N1" }, Dynamic(Xml.Dynamic("INT_FECHACREACION", 0, "2024/03/15")));
         Assert.Equal(new[] { "N2" }, Dynamic(Xml.Dynamic("INT_FECHACREACION", 1, "2024/03/15")));
         Assert.Equal(new[] { "N3" }, Dynamic(Xml.Dynamic("INT_FECHACREACION", 2, "2024/03/15")));
         // With one date, operator 3 runs from that date onward, giving 03-15 and 03-20. With two
         // dates it is an inclusive range, so 03-01 to 03-15 gives N1 and N2.
         Assert.Equal(new[] { "N2", "N3" }, Dynamic(Xml.Dynamic("INT_FECHACREACION", 3, "2024/03/15")));
         Assert.Equal(new[] { "N1", "N2" }, Dynamic(Xml.Dynamic("INT_FECHACREACION", 3, "2024/03/01", "2024/03/15")));
      }

      [Fact]
      public void DynamicCarAdvisorFilterIsEqualWhateverTheOperator( )
      {
         // Greater than 2 would give N3, but the result is N2, so the advisor filter compares for
         // equality.
         Assert.Equal(new[] { "N2" }, Dynamic(Xml.Dynamic("INT_POSTCARADVISOR", 2, "2")));
      }

      [Fact]
      public void SecondAndThirdDynamicFiltersApplyToo( )
      {
         // Contains "Ana" gives N1 and N2, code greater than 10 gives N2 and N3, and before 03-20
         // gives N1 and N2; only N2 passes all three. A contains filter with an empty value
         // narrows nothing.
         Assert.Equal(new[] { "N2" }, Dynamic(Xml.Dynamic("INT_NOMBRES", 1, "Ana"), Xml.Dynamic("CCSCODIGO", 2, "10"), Xml.Dynamic("INT_FECHACREACION", 0, "2024/03/20")));
         Assert.Equal(new[] { "N1", "N2" }, Dynamic(Xml.Dynamic("INT_NOMBRES", 1, "Ana"), Xml.Dynamic("INT_CORREO", 1, "")));
      }

      [Fact]
      public void TextColumnFilterTakesTheSelectionBeforeTheBeginning( )
      {
         // The column filter matches the beginning of the name, so "Maria Ana" is left out. When a
         // selection is given, it takes the place of that match.
         Assert.Equal(new[] { "N1" }, Filters(Xml.Filter("TFINT_NOMBRES", "Ana")));
         Assert.Equal(new[] { "N2" }, Filters(Xml.Filter("TFINT_NOMBRES", "Ana"), Xml.Filter("TFINT_NOMBRES_SEL", "Maria Ana")));
      }

      [Fact]
      public void RangeColumnFiltersBoundFromAndTo( )
      {
         Assert.Equal(new[] { "N2" }, Filters(Xml.Filter("TFCCSCODIGO", "15", "25")));
         Assert.Equal(new[] { "N2", "N3" }, Filters(Xml.Filter("TFCCSCODIGO", "15")));
         // An empty lower bound leaves that side open.
         Assert.Equal(new[] { "N1", "N2" }, Filters(Xml.Filter("TFCCSCODIGO", "", "25")));
         // Both date bounds are inclusive, so the 2024-03-20 row stays in.
         Assert.Equal(new[] { "N2", "N3" }, Filters(Xml.Filter("TFINT_FECHACREACION", "2024/03/12", "2024/03/20")));
      }

      [Fact]
      public void CarAdvisorColumnFilterTakesTheListedCodes( )
      {
         // The selection is read as a JSON array of codes.
         Assert.Equal(new[] { "N1", "N3" }, Filters(Xml.Filter("TFINT_POSTCARADVISOR_SEL", "[1,3]")));
      }

      [Fact]
      public void RowsSortByTheChosenColumnElseByTheKey( )
      {
         Assert.Equal(new[] { "N3", "N2", "N1" }, Caller.Export(Xml.Grid("", "", 3, true)));
         // Order 10 sorts by name: "Ana Maria", "Berta", "Maria Ana". Order 99 matches no column
         // and falls back to ascending key, even with the descending flag set.
         Assert.Equal(new[] { "N1", "N3", "N2" }, Caller.Export(Xml.Grid("", "", 10)));
         Assert.Equal(new[] { "N1", "N2", "N3" }, Caller.Export(Xml.Grid("", "", 99, true)));
      }
   }
}
