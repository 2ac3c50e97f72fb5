/*
 * Checks the CSV export over HTTP against a host that run.sh starts once for the class, and
 * against two copies of web/: one with the permission renamed, one where the file cannot be
 * created. Each test resets the database, inserts rows with Db and reads the body as its non-empty
 * lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using Xunit;

namespace Tests
{
   /// <summary>The CSV export over HTTP, served as the README starts it.</summary>
   public class WebExportTests : IClassFixture<WebExportTests.Started>
   {
      public class Started : IDisposable
      {
         /// <summary>
         /// One host shared by every test of the class, disposed by xUnit when the class is done.
         /// </summary>
         public readonly WebHost Host = new WebHost("bash run.sh start {0}");

         public void Dispose( )
         {
            Host.Dispose();
         }
      }

      private readonly WebHost host;

      public WebExportTests( Started started )
      {
         host = started.Host;
      }

      private static string[] Lines( HttpResponseMessage response )
      {
         // Splits on '\n', trims '\r' and drops empty lines, so an empty body gives no lines.
         return response.Content.ReadAsStringAsync().Result.Split('\n').Select(line => line.TrimEnd('\r')).Where(line => line.Length > 0).ToArray();
      }

      [Fact]
      public void GetAnswersTheSavedGridStateAndColumnsAsCsv( )
      {
         Db.Reset();
         Db.Row("N1", new { INT_Nombres = "Ana", INT_Correo = "ana@mail.cl", INT_POSTCarAdvisor = (short)1, INT_FechaCreacion = new DateTime(2024, 3, 15), INT_TotalNeto = 1234.5m });
         Db.Row("N2", new { INT_Rut = "", INT_Nombres = "Andres", INT_Correo = "andres@mail.cl", INT_POSTCarAdvisor = (short)9 });
         Db.Row("N3", new { INT_Nombres = "Ana", INT_Correo = "ana@other.cl" });
         Db.Row("N4", new { INT_Nombres = "Berta", INT_Correo = "berta@mail.cl" });
         Db.Save("demo", "INT_POSTVENTAWWGridState", Xml.Grid(Xml.Filter("TFINT_NOMBRES", "An"), Xml.Dynamic("INT_CORREO", 1, "mail"), 10, true));
         // INT_VIN is saved as not visible, and the expected header has no VIN column.
         Db.Save("demo", "INT_POSTVENTAWWColumnsSelector", Xml.Columns(Xml.Column("INT_Rut", "RUT", true, 0), Xml.Column("INT_VIN", "VIN", false, 20)));

         HttpResponseMessage response = host.Get();

         Assert.Equal("text/csv", response.Content.Headers.ContentType.MediaType);
         Assert.Equal("attachment", response.Content.Headers.ContentDisposition.DispositionType);
         Assert.Equal("INT_POSTVENTAWWExportCSV.csv", response.Content.Headers.ContentDisposition.FileName);
         // Keeps only the name=value part of the new session cookie so it can be sent back.
         string cookie = response.Headers.GetValues("Set-Cookie").Single(value => value.StartsWith("GX_SESSION_ID=")).Split(';')[0];
         string[] lines = Lines(response);
         Assert.Equal("RUT;Pais;Sistema;HDL;Agente;Tipo Documento;Número;Nombre CCS;Empresa CCS;Nombres;Tratamiento;Apellidos;Nombre Empresa;Correo;"
            + "CarAdvisor;Fecha Creación;Fecha Cierre;Fecha Carga;Hora Carga;Total Neto;SF ID;Giro;Fijo;Teléfono Celular;Dirección Completa;"
            + "Tratamiento;Comuna;Ciudad;Patente;Kilometraje;Código Marca;Año AaK;Código Modelo;Versión;Insumos Panol;SII Codigo;SII Folio;"
            + "SII Fecha;OT Tipo;OT Destino;OT Homologado;Nombre Asesor;Nombre Técnico;Total MO;Total Repuesto;Total Lubricante;"
            + "Total Adicional;Total Descuento;Total Bruto;Sección Base;Tipo Facturación;TGT Marca;TGT Color;TGT Modelo;TGT Motor;TGT CIT;TGT AaK", lines[0]);
         string[] header = lines[0].Split(';');
         string[][] rows = lines.Skip(1).Select(line => line.Split(';')).ToArray();
         Assert.Equal(new[] { "N2", "N1" }, rows.Select(row => row[Array.IndexOf(header, "Número")].Trim()));
         // Every row has as many fields as the header, including rows with empty values.
         Assert.All(rows, row => Assert.Equal(header.Length, row.Length));
         Func<int, string, string> field = (row, name) => rows[row][Array.IndexOf(header, name)];
         // CarAdvisor codes 9 (N2) and 1 (N1) come out as texts.
         Assert.Equal(new[] { "Homologada", "Se Envio" }, new[] { field(0, "CarAdvisor"), field(1, "CarAdvisor") });
         // N2 has no creation date and gets an empty field; 2024-03-15 is written as 2024/03/15.
         Assert.Equal(new[] { "", "2024/03/15" }, new[] { field(0, "Fecha Creación"), field(1, "Fecha Creación") });
         // Amounts are right-aligned in 12 characters with two decimals, and a missing amount
         // shows as 0.00.
         Assert.Equal(new[] { "        0.00", "     1234.50" }, new[] { field(0, "Total Neto"), field(1, "Total Neto") });
         // N1 fields come padded: RUT to 10 characters, Pais to 3 and HDL right-aligned to 6.
         Assert.Equal(new[] { "1-9       ", "CL ", "     1", "Ana" }, new[] { field(1, "RUT"), field(1, "Pais"), field(1, "HDL"), field(1, "Nombres") });

         HttpResponseMessage again = host.Get(cookie);
         // With the cookie, the session is reused: no new GX_SESSION_ID is set and the same lines
         // come back.
         Assert.False(again.Headers.Contains("Set-Cookie") && again.Headers.GetValues("Set-Cookie").Any(value => value.StartsWith("GX_SESSION_ID=")));
         Assert.Equal(lines, Lines(again));
      }

      [Fact]
      public void WithoutThePermissionTheAnswerIsEmptyAndNoFileIsWritten( )
      {
         Db.Reset();
         Db.Row("N1");
         string folder = null;
         // Renaming the permission in web.config leaves the request without it.
         using ( WebHost unauthorized = WebHost.Copy("int_postventaww_Execute", "another_Execute", copy => folder = copy) )
         {
            Assert.Empty(Lines(unauthorized.Get()));
            Assert.Empty(Directory.GetFiles(folder, "*.csv"));
         }
      }

      [Fact]
      public void AFileThatCannotBeCreatedAnswersWithItsErrorText( )
      {
         Db.Reset();
         Db.Row("N1");
         // Replacing "demo" with "demo" leaves the config unchanged. prepare fills the names
         // INT_POSTVENTAWWExportCSV-0.csv through -9999.csv with directories, so the export cannot
         // create its file.
         using ( WebHost blocked = WebHost.Copy("demo", "demo", copy =>
            {
               for ( int n = 0; n < 10000; n++ )
               {
                  Directory.CreateDirectory(Path.Combine(copy, "INT_POSTVENTAWWExportCSV-" + n + ".csv"));
               }
            }) )
         {
            HttpResponseMessage response = blocked.Get();
            Assert.NotEqual("text/csv", response.Content.Headers.ContentType.MediaType);
            // The answer is not CSV, and its body is error text naming the export file.
            Assert.Contains("INT_POSTVENTAWWExportCSV-", response.Content.ReadAsStringAsync().Result);
         }
      }
   }
}
