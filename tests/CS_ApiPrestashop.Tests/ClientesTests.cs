/*
 * Exercises the customer entry points against a Tienda fixture. Each test creates records with
 * Alta or Enviar, then calls an Api entry point through Ejecutar with an HTTP verb and an XML
 * request body. It then checks the integer returned, the text left in Resultado or the output file
 * it names, and the records read back with Get. Cliente and Direccion build the customer and
 * address XML for those records. Three of the four entry points are also called with a verb they
 * refuse, where the expected return is -1.
 */
using System;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace CS_ApiPrestashop.Tests
{
    public class ClientesTests : IClassFixture<Tienda>
    {
        /// <summary>
        /// Namespace of the elements in the API's output files: Fichero results are queried with ns
        /// plus a local name, while records read with Get are queried without one.
        /// </summary>
        private static readonly XNamespace ns = Tienda.Ns;
        /// <summary>
        /// Shared instance injected by xUnit through IClassFixture, so every test in this class
        /// works on the same Tienda and sees records the others create.
        /// </summary>
        private readonly Tienda t;

        public ClientesTests(Tienda p_tienda)
        {
            t = p_tienda;
        }

        /// <summary>
        /// Builds a customer with p_activo as the active flag, p_nombre as first name and also
        /// lowercased inside the email and appended to the company, and default group 3 as its only
        /// group association. p_nombre is concatenated without escaping, so it must be plain text.
        /// The note is left empty so a later write to it can be seen.
        /// </summary>
        private static string Cliente(int p_activo, string p_nombre)
        {
            return "<customer><firstname>" + p_nombre + "</firstname><lastname>Pérez</lastname><email>" + p_nombre.ToLower() +
                "@example.org</email><active>" + p_activo + "</active><note></note><id_default_group>3</id_default_group>" +
                "<company>Tejidos " + p_nombre + "</company><birthday>1980-05-17</birthday><newsletter>1</newsletter><passwd>3f9c0e1a</passwd>" +
                "<associations><groups><group><id>3</id></group></groups></associations></customer>";
        }

        /// <summary>
        /// Builds an address for customer p_cliente with country 1, state 2 and fixed street,
        /// postcode and city, which the expected values in RecibirClientes repeat; an empty
        /// argument gives an empty element, letting callers leave out dni, VAT number or either
        /// phone.
        /// </summary>
        private static string Direccion(int p_cliente, string p_dni, string p_nif, string p_telefono, string p_movil)
        {
            return "<address><id_customer>" + p_cliente + "</id_customer><id_country>1</id_country><id_state>2</id_state>" +
                "<address1>Calle Mayor 1</address1><address2>2º B</address2><postcode>35001</postcode><city>Las Palmas</city>" +
                "<dni>" + p_dni + "</dni><vat_number>" + p_nif + "</vat_number><phone>" + p_telefono + "</phone>" +
                "<phone_mobile>" + p_movil + "</phone_mobile><deleted>0</deleted></address>";
        }

        /// <summary>
        /// recibirClientes, given a last-sync time, is expected to return only the customers
        /// changed after it, each with address data and a surcharge flag taken from the configured
        /// list.
        /// </summary>
        [Fact]
        public void RecibirClientes_CambiadosConSusDireccionesYRecargo()
        {
            // A Tienda of its own, disposed at the end of the block, so the exact count of 3 is
            // not thrown off by customers other tests add.
            using (Tienda otra = new Tienda())
            {
                // Created before the cutoff is taken; the expected count of 3 and the name list
                // show it is left out.
                otra.Alta("customers", Cliente(1, "Antiguo"));
                // The cutoff below has whole-second precision, so waiting over a second keeps the
                // earlier customer from sharing the cutoff second.
                Thread.Sleep(1100);
                string desde = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                int ana = otra.Alta("customers", Cliente(1, "Ana"));
                int blas = otra.Alta("customers", Cliente(1, "Blas"));
                // Created with active 0, yet still expected in the output.
                int carla = otra.Alta("customers", Cliente(0, "Carla"));
                otra.Alta("addresses", Direccion(ana, "12345678Z", "", "922000000", "600000000"));
                otra.Alta("addresses", Direccion(blas, "", "B12345678", "", "611000000"));
                int direccionCarla = otra.Alta("addresses", Direccion(carla, "", "", "928000000", ""));
                // The surcharge list is the customer ids joined by '|', e.g. ids 12 and 13 give
                // "12|13". The first new customer is not in it, which is why its expected recargo
                // is 0 and the other two are 1.
                otra.Enviar("PUT", "configurations/1", "<configuration><name>NOHRE_clientesConRecargo</name><value>" + blas + "|" + carla + "</value></configuration>");

                // The body is a bare sequence of elements with no root: the cutoff time and the
                // surcharge switch set to 1.
                string peticion = "<fechaUltimaSincronizacion>" + desde + "</fechaUltimaSincronizacion><recargoActivado>1</recargoActivado>";
                // The return is the number of customers exported; Resultado names the output file,
                // which Tienda.Fichero then loads.
                Assert.Equal(3, otra.Ejecutar(otra.Api.recibirClientes, "reciboClientes", "GET", peticion));
                Assert.Equal("reciboClientesOut.xml", otra.Resultado);
                XElement[] clientes = Tienda.Fichero(otra.Resultado).Elements(ns + "clientes").ToArray();
                Assert.Equal(new[] { "Ana", "Blas", "Carla" }, clientes.Select(c => (string)c.Element(ns + "nombre")));
                // Carla entra por su dirección, con recargo como los demás
                Assert.Equal(new[] { "0", "1", "1" }, clientes.Select(c => (string)c.Element(ns + "recargo")));

                XElement d = clientes[0].Element(ns + "direcciones");
                // The first address maps field by field onto the output, with landline and mobile
                // joined by one space into telefono. For the second customer, whose dni is empty,
                // dni is expected to hold the VAT number and telefono only the mobile.
                Assert.Equal(new[] { "Calle Mayor 1", "2º B", "35001", "Las Palmas", "2", "1", "12345678Z", "922000000 600000000" },
                    new[] { "direccion", "direccion2", "cp", "localidad", "idProvincia", "idPais", "dni", "telefono" }.Select(c => (string)d.Element(ns + c)));
                d = clientes[1].Element(ns + "direcciones");
                Assert.Equal("B12345678", (string)d.Element(ns + "dni"));
                Assert.Equal("611000000", (string)d.Element(ns + "telefono"));
                // Carla no está activa, pero tiene una dirección: entra con ella y con su fecha
                Assert.Equal(direccionCarla.ToString(), (string)clientes[2].Element(ns + "direcciones").Attribute("id"));
                Assert.Equal((string)otra.Get("addresses/" + direccionCarla).Element("date_upd"), (string)clientes[2].Element(ns + "fechaModificacion"));

                // The same request with POST is refused with -1.
                Assert.Equal(-1, otra.Ejecutar(otra.Api.recibirClientes, "reciboClientes", "POST", peticion));
            }
        }

        /// <summary>
        /// enviarCliente with PUT is expected to set default group, active flag and note on an
        /// existing customer, add the group to its associations, and return the customer id.
        /// </summary>
        [Fact]
        public void EnviarCliente_GrupoActivoYNotas()
        {
            int id = t.Alta("customers", Cliente(1, "Elena"));
            XElement antes = t.Get("customers/" + id);
            Assert.Equal(id, t.Ejecutar(t.Api.enviarCliente, "envioCliente", "PUT",
                "<cliente><id>" + id + "</id><idGrupo>4</idGrupo><activo>0</activo><notas>Pago a 30 días</notas></cliente>"));
            XElement c = t.Get("customers/" + id);
            // The customer was created with group 3 only, so the expected 1 through 4 means groups
            // 1, 2 and the new 4 were added alongside it.
            Assert.Equal(new[] { "1", "2", "3", "4" }, c.Element("associations").Element("groups").Elements().Select(g => (string)g.Element("id")));
            Assert.Equal("4", (string)c.Element("id_default_group"));
            Assert.Equal("0", (string)c.Element("active"));
            Assert.Equal("Pago a 30 días", (string)c.Element("note"));
            // Los campos que no se cambian conservan lo que tenían
            foreach (XElement campo in antes.Elements().Where(e => !new[] { "id_default_group", "active", "note", "date_upd", "associations" }.Contains(e.Name.LocalName)))
                Assert.Equal(campo.Value, (string)c.Element(campo.Name));

            // Ya tiene el grupo y el mismo estado: no se envía nada
            c.SetElementValue("note", "Cambiada en la tienda");
            // The note is changed straight in the shop so the next call can show whether
            // enviarCliente writes anything.
            t.Enviar("PUT", "customers/" + id, c.ToString());
            // Group 4 and active 0 match what the record already holds. The id is still returned,
            // but the differing note is not written.
            Assert.Equal(id, t.Ejecutar(t.Api.enviarCliente, "envioCliente", "PUT",
                "<cliente><id>" + id + "</id><idGrupo>4</idGrupo><activo>0</activo><notas>Otra</notas></cliente>"));
            Assert.Equal("Cambiada en la tienda", (string)t.Get("customers/" + id).Element("note"));

            // POST is refused with -1 and a message in Resultado.
            Assert.Equal(-1, t.Ejecutar(t.Api.enviarCliente, "envioCliente", "POST", "<cliente><idGrupo>4</idGrupo><activo>1</activo></cliente>"));
            Assert.Equal("Método no permitido", t.Resultado);
        }

        /// <summary>
        /// recibirValorConfiguracion finds a configuration by name or by id, returns its id and
        /// leaves the value in Resultado. An empty request returns 0 with a not-found message.
        /// </summary>
        [Fact]
        public void RecibirValorConfiguracion_PorNombreYPorId()
        {
            int id = t.Alta("configurations", "<configuration><name>PS_SHOP_NAME</name><value>Tienda de pruebas</value></configuration>");
            Assert.Equal(id, t.Ejecutar(t.Api.recibirValorConfiguracion, "reciboValorConfiguracion", "GET", "<name>PS_SHOP_NAME</name>"));
            Assert.Equal("Tienda de pruebas", t.Resultado);
            Assert.Equal(id, t.Ejecutar(t.Api.recibirValorConfiguracion, "reciboValorConfiguracion", "GET", "<id>" + id + "</id>"));
            Assert.Equal("Tienda de pruebas", t.Resultado);
            Assert.Equal(0, t.Ejecutar(t.Api.recibirValorConfiguracion, "reciboValorConfiguracion", "GET", ""));
            Assert.Equal("Valor no encontrado", t.Resultado);
        }

        /// <summary>
        /// enviarListaClientesRE stores the lista text as the value of configuration 1 and returns
        /// 1. The other fields of that record are left as they were.
        /// </summary>
        [Fact]
        public void EnviarListaClientesRE_GuardaLaLista()
        {
            // Seeds configuration 1 with an empty value plus id_shop and date_add, so the checks
            // below can show the update keeps those fields.
            t.Enviar("PUT", "configurations/1", "<configuration><name>NOHRE_clientesConRecargo</name><value></value><id_shop>1</id_shop><date_add>2026-01-02 10:00:00</date_add></configuration>");
            Assert.Equal(1, t.Ejecutar(t.Api.enviarListaClientesRE, "envioListaClientesRE", "PUT", "<lista>3|7</lista>"));
            // Read back by name through the API, and by id through Get below.
            t.Ejecutar(t.Api.recibirValorConfiguracion, "reciboValorConfiguracion", "GET", "<name>NOHRE_clientesConRecargo</name>");
            Assert.Equal("3|7", t.Resultado);
            XElement c = t.Get("configurations/1");
            Assert.Equal("1", (string)c.Element("id_shop"));
            Assert.Equal("2026-01-02 10:00:00", (string)c.Element("date_add"));

            Assert.Equal(-1, t.Ejecutar(t.Api.enviarListaClientesRE, "envioListaClientesRE", "POST", "<lista>3</lista>"));
            Assert.Equal("Método no permitido", t.Resultado);
        }
    }
}
