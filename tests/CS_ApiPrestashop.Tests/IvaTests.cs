/*
 * Tests the tax entry points through Ejecutar, reading the taxes, tax_rule_groups and tax_rules
 * resources back with Get. Taxes and tax rule groups are created with POST, changed with PUT and
 * removed with DELETE. Tax rules are created and checked for a required country.
 * crearGrupoReglasTipoIva builds a group and its rules from one request and leaves no group behind
 * if a rule fails. buscaIVACero is called directly with a TCabecera; it returns the id of the
 * zero-rate tax, or 0 when there is none.
 */
using System.Linq;
using System.Xml.Linq;
using CS_ApiPrestashop.Objects;
using Xunit;

namespace CS_ApiPrestashop.Tests
{
    public class IvaTests : IClassFixture<Tienda>
    {
        private readonly Tienda t;

        public IvaTests(Tienda p_tienda)
        {
            t = p_tienda;
        }

        [Fact]
        public void EnviarTipoIva_AltaModificacionYBaja()
        {
            // The percentage uses a comma as decimal separator, and the stored rate is expected to
            // be 10.5, so enviarTipoIva converts "10,5".
            int id = t.Ejecutar(t.Api.enviarTipoIva, "envioTipoIva", "POST",
                "<tipoIva><descripcion>IVA reducido</descripcion><porcentaje>10,5</porcentaje><activo>1</activo></tipoIva>");
            // Resultado is the failure message, so a failed create shows the API's error text.
            Assert.True(id > 0, t.Resultado);
            XElement iva = t.Get("taxes/" + id);
            Assert.Equal(10.5m, (decimal)iva.Element("rate"));
            Assert.Equal("1", (string)iva.Element("active"));
            Assert.Equal("IVA reducido", Tienda.Texto(iva, "name"));

            Assert.Equal(id, t.Ejecutar(t.Api.enviarTipoIva, "envioTipoIva", "PUT",
                "<tipoIva><id>" + id + "</id><descripcion>IVA reducido</descripcion><porcentaje>10</porcentaje><activo>0</activo></tipoIva>"));
            iva = t.Get("taxes/" + id);
            Assert.Equal(10m, (decimal)iva.Element("rate"));
            Assert.Equal("0", (string)iva.Element("active"));

            Assert.Equal(id, t.Ejecutar(t.Api.enviarTipoIva, "envioTipoIva", "DELETE", "<tipoIva><id>" + id + "</id></tipoIva>"));
            // Get is expected to return null for a deleted record.
            Assert.Null(t.Get("taxes/" + id));
        }

        [Fact]
        public void EnviarGrupoReglasTipoIva_AltaModificacionYBaja()
        {
            int id = t.Ejecutar(t.Api.enviarGrupoReglasTipoIva, "envioGrupoReglasTipoIva", "POST",
                "<grupoReglasTipoIva><descripcion>IVA general</descripcion><activo>1</activo></grupoReglasTipoIva>");
            Assert.True(id > 0, t.Resultado);
            Assert.Equal("IVA general", (string)t.Get("tax_rule_groups/" + id).Element("name"));

            Assert.Equal(id, t.Ejecutar(t.Api.enviarGrupoReglasTipoIva, "envioGrupoReglasTipoIva", "PUT",
                "<grupoReglasTipoIva><id>" + id + "</id><descripcion>IVA general 21</descripcion><activo>0</activo></grupoReglasTipoIva>"));
            XElement g = t.Get("tax_rule_groups/" + id);
            Assert.Equal("IVA general 21", (string)g.Element("name"));
            Assert.Equal("0", (string)g.Element("active"));

            Assert.Equal(id, t.Ejecutar(t.Api.enviarGrupoReglasTipoIva, "envioGrupoReglasTipoIva", "DELETE",
                "<grupoReglasTipoIva><id>" + id + "</id></grupoReglasTipoIva>"));
            Assert.Null(t.Get("tax_rule_groups/" + id));
        }

        [Fact]
        public void EnviarReglaTipoIva_AltaYPaisObligatorio()
        {
            // Maps idPais to id_country, idGrupoReglasTipoIva to id_tax_rules_group, idProvincia
            // to id_state and idTipoIva to id_tax, checked in that order just below.
            int id = t.Ejecutar(t.Api.enviarReglaTipoIva, "envioReglaTipoIva", "POST",
                "<reglaTipoIva><descripcion>Canarias</descripcion><idPais>1</idPais><idGrupoReglasTipoIva>7</idGrupoReglasTipoIva><idProvincia>2</idProvincia><idTipoIva>1</idTipoIva></reglaTipoIva>");
            Assert.True(id > 0, t.Resultado);
            XElement r = t.Get("tax_rules/" + id);
            Assert.Equal(new[] { "1", "7", "2", "1" },
                new[] { "id_country", "id_tax_rules_group", "id_state", "id_tax" }.Select(c => (string)r.Element(c)));

            // Without idPais no rule is created: the call returns -1 and Resultado holds the
            // message.
            Assert.Equal(-1, t.Ejecutar(t.Api.enviarReglaTipoIva, "envioReglaTipoIva", "POST",
                "<reglaTipoIva><idGrupoReglasTipoIva>7</idGrupoReglasTipoIva><idTipoIva>1</idTipoIva></reglaTipoIva>"));
            Assert.Equal("Es necesario indicar el pais para una regla de tipos de iva", t.Resultado);
        }

        [Fact]
        public void CrearGrupoReglasTipoIva_UnaReglaPorPaisYProvinciaExenta()
        {
            int iva = t.Alta("taxes", "<tax><rate>21</rate><active>1</active><deleted>0</deleted></tax>");
            // idExentas lists several ids separated by '|'.
            int grupo = t.Ejecutar(t.Api.crearGrupoReglasTipoIva, "crearGrupoReglasIva", "POST",
                "<grupoReglasIva><descripcion>IVA 21</descripcion><idIva>" + iva + "</idIva><idEuropaEuro>1</idEuropaEuro>" +
                "<idEuropaNoEuro>2</idEuropaNoEuro><idEspana>1</idEspana><idExentas>2|3</idExentas></grupoReglasIva>");
            Assert.True(grupo > 0, t.Resultado);
            Assert.Equal("IVA 21", (string)t.Get("tax_rule_groups/" + grupo).Element("name"));

            // país:provincia:iva. España con el tipo y sus provincias exentas; zona euro y fuera de
            // Europa con el tipo; Europa sin euro exenta.
            string[] reglas = t.Get("tax_rules?display=full&filter[id_tax_rules_group]=[" + grupo + "]").Elements()
                .Select(r => r.Element("id_country").Value + ":" + r.Element("id_state").Value + ":" + r.Element("id_tax").Value).ToArray();
            // With idExentas "2|3" the list holds 1:2:0 and 1:3:0, one zero-tax rule per listed
            // state of country 1, next to 1:0 with the tax. Countries 4 and 5 are expected with
            // tax 0.
            Assert.Equal(new[] { "1:0:" + iva, "1:2:0", "1:3:0", "2:0:" + iva, "3:0:" + iva, "4:0:0", "5:0:0", "6:0:" + iva }, reglas);

            // Si una regla no se puede crear se borra el grupo
            int grupos = t.Get("tax_rule_groups").Elements().Count();
            // idIva "x" is not a number, so a rule cannot be created. The call returns -1, and the
            // group count taken just before must be unchanged.
            Assert.Equal(-1, t.Ejecutar(t.Api.crearGrupoReglasTipoIva, "crearGrupoReglasIva", "POST",
                "<grupoReglasIva><descripcion>IVA roto</descripcion><idIva>x</idIva><idEuropaEuro>1</idEuropaEuro>" +
                "<idEuropaNoEuro>2</idEuropaNoEuro><idEspana>1</idEspana><idExentas>2</idExentas></grupoReglasIva>"));
            Assert.Equal(grupos, t.Get("tax_rule_groups").Elements().Count());
        }

        [Fact]
        public void BuscaIVACero_ElImpuestoAlCeroPorCiento()
        {
            // A Tienda of its own, because tax 1 is rewritten here.
            using (Tienda otra = new Tienda())
            {
                // TCabecera carries URL, key and verb for calls made without Ejecutar.
                TCabecera cabecera = new TCabecera { url = otra.Url, clave = Tienda.Clave, metodo = "GET" };
                // Tax 1 is set to 4%, so the only zero rate is the tax created below.
                otra.Enviar("PUT", "taxes/1", "<tax><rate>4</rate><active>1</active><deleted>0</deleted></tax>");
                otra.Alta("taxes", "<tax><rate>21</rate><active>1</active><deleted>0</deleted></tax>");
                // The rate is written as 0.000, which buscaIVACero is still expected to treat as
                // zero.
                int cero = otra.Alta("taxes", "<tax><rate>0.000</rate><active>1</active><deleted>0</deleted></tax>");
                Assert.Equal(cero, otra.Api.buscaIVACero(cabecera));

                // Once the zero tax is deleted, the expected result is 0.
                otra.Enviar("DELETE", "taxes/" + cero, null);
                Assert.Equal(0, otra.Api.buscaIVACero(cabecera));
            }
        }
    }
}
