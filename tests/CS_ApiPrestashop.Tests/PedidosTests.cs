/*
 * Tests the order entry points. recibirPedidos writes to reciboPedidosOut.xml the orders whose
 * state is not the one given in estadoEnlazado, with product lines plus lines for shipping,
 * discount and reservation. enviarEstadoPedido moves an order to a state, and crearEstadoEnlazado
 * creates a state. recibirCodigos writes states, countries or zones to codigos.xml. Pedido and
 * Detalle build the order records, while Linea and Codigos flatten output elements into
 * colon-joined strings so whole lists compare in one assertion.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace CS_ApiPrestashop.Tests
{
    public class PedidosTests : IClassFixture<Tienda>
    {
        /// <summary>
        /// Namespace of the output files' elements; Get results are read without it.
        /// </summary>
        private static readonly XNamespace ns = Tienda.Ns;
        /// <summary>
        /// Shared fixture instance for every test in this class.
        /// </summary>
        private readonly Tienda t;

        public PedidosTests(Tienda p_tienda)
        {
            t = p_tienda;
        }

        // Un pedido con una línea por detalle (id del order_detail:producto:cantidad:precio sin IVA)
        private static int Pedido(Tienda p_tienda, int p_estado, string p_pago, string p_otros, params string[] p_lineas)
        {
            // Each line string is split on ':' into four fields. For example, "14:7:2:10" gives
            // order_row id 14, product 7, quantity 2 and unit price 10 without tax. product_name
            // is always "Producto " plus the product id, which the expected descriptions rely on.
            string filas = string.Concat(p_lineas.Select(l => l.Split(':')).Select(l =>
                "<order_row><id>" + l[0] + "</id><product_id>" + l[1] + "</product_id><product_attribute_id>0</product_attribute_id><product_quantity>" + l[2] +
                "</product_quantity><product_name>Producto " + l[1] + "</product_name><unit_price_tax_excl>" + l[3] + "</unit_price_tax_excl></order_row>"));
            // Carrier 1 is added only when p_otros has no id_carrier of its own, so callers can
            // override it without a duplicate element. Totals are fixed at 25 and 29.5, and the
            // reference is REF plus the state (state 2 gives REF2).
            return p_tienda.Alta("orders", "<order><id_customer>5</id_customer><id_address_delivery>8</id_address_delivery><id_address_invoice>9</id_address_invoice>" +
                (p_otros.Contains("<id_carrier>") ? "" : "<id_carrier>1</id_carrier>") + "<current_state>" + p_estado + "</current_state><payment>" + p_pago + "</payment><reference>REF" + p_estado + "</reference>" +
                "<total_paid_tax_excl>25</total_paid_tax_excl><total_paid_tax_incl>29.5</total_paid_tax_incl>" + p_otros +
                "<associations><order_rows>" + filas + "</order_rows></associations></order>");
        }

        /// <summary>
        /// Creates an order_detail with prices without and with tax and one tax association; Pedido
        /// uses its id as the order_row id.
        /// </summary>
        private static int Detalle(Tienda p_tienda, string p_sinIva, string p_conIva, int p_iva)
        {
            return p_tienda.Alta("order_details", "<order_detail><id_customization>0</id_customization><unit_price_tax_excl>" + p_sinIva +
                "</unit_price_tax_excl><unit_price_tax_incl>" + p_conIva + "</unit_price_tax_incl><associations><taxes><tax><id>" + p_iva +
                "</id></tax></taxes></associations></order_detail>");
        }

        [Fact]
        public void CrearEstadoEnlazado_CreaElEstado()
        {
            string resultado = "";
            // resultado is passed by ref and used as the failure message.
            int id = t.Api.crearEstadoEnlazado(t.Url, Tienda.Clave, ref resultado);
            Assert.True(id > 0, resultado);
            XElement estado = t.Get("order_states/" + id);
            Assert.Equal("Enlazado con la aplicación", Tienda.Texto(estado, "name"));
            Assert.Equal("1", (string)estado.Element("unremovable"));
        }

        [Fact]
        public void RecibirPedidos_CabeceraLineasTransporteDescuentoYReserva()
        {
            // A Tienda of its own, so the exact count of 2 covers only these orders.
            using (Tienda otra = new Tienda())
            {
                int iva21 = otra.Alta("taxes", "<tax><rate>21</rate><active>1</active><deleted>0</deleted></tax>");
                int enlazado = otra.Alta("order_states", "<order_state><unremovable>1</unremovable></order_state>");
                int mensajeria = otra.Alta("carriers", "<carrier><name>Mensajería</name></carrier>");
                // d2 has the same price with and without tax; its expected line below carries tax
                // id 1 rather than iva21.
                int d1 = Detalle(otra, "10", "12.1", iva21), d2 = Detalle(otra, "5", "5", iva21), d3 = Detalle(otra, "20", "24.2", iva21);

                // Shipping is 5 without tax and 6.05 with it at 21%. The discount is 2.42 both
                // with and without tax.
                int pedido = Pedido(otra, 2, "Tarjeta", "<id_carrier>" + mensajeria + "</id_carrier><total_shipping>6.05</total_shipping>" +
                    "<total_shipping_tax_excl>5</total_shipping_tax_excl><carrier_tax_rate>21</carrier_tax_rate>" +
                    "<total_discounts>2.42</total_discounts><total_discounts_tax_incl>2.42</total_discounts_tax_incl>",
                    d1 + ":7:2:10", d2 + ":8:1:5");
                otra.Alta("messages", "<message><id_order>" + pedido + "</id_order><message>Dejar en portería</message></message>");
                // Carries date_add and gift_message, from which the expected reservation line is
                // built.
                int reserva = Pedido(otra, 3, "OrcaReservas", "<date_add>2026-05-06 18:30:00</date_add><gift_message>Mesa para 4</gift_message>", d3 + ":9:1:20");
                // Already in the linked state, so it is left out of the export.
                Pedido(otra, enlazado, "Tarjeta", "", d3 + ":9:1:20");

                string peticion = "<estadoEnlazado>" + enlazado + "</estadoEnlazado>";
                // The return is the number of orders exported.
                Assert.Equal(2, otra.Ejecutar(otra.Api.recibirPedidos, "reciboPedidos", "GET", peticion));
                Assert.Equal("reciboPedidosOut.xml", otra.Resultado);
                XElement[] pedidos = Tienda.Fichero(otra.Resultado).Elements(ns + "pedido").ToArray();
                Assert.Equal(new[] { pedido.ToString(), reserva.ToString() }, pedidos.Select(p => (string)p.Attribute("id")));

                // Expected lines for the first order are its two product lines, then shipping with
                // product -2 at 5 and iva21, and a discount with product -1 at -2.42 and tax 0.
                // The added lines carry id -1.
                XElement p1 = pedidos[0];
                // fecha is compared with today's date in yyyy-MM-dd form.
                Assert.Equal(new[] { "25", "29.5", "5", "8", "9", "Tarjeta", "Mensajería", "Dejar en portería", DateTime.Now.ToString("yyyy-MM-dd"), "REF2" },
                    new[] { "baseImponible", "total", "idCliente", "idDireccionEnvio", "idDireccionFacturacion", "formaPago", "formaEnvio", "comentario", "fecha", "referencia" }
                    .Select(c => (string)p1.Element(ns + c)));
                // id:producto:combinación:descripción:cantidad:precio:iva
                Assert.Equal(new[] { d1 + ":7:0:Producto 7:2:10:" + iva21, d2 + ":8:0:Producto 8:1:5:1", "-1:-2:0:Transporte:1:5:" + iva21, "-1:-1:0:Descuento Web:1:-2.42:0" },
                    p1.Elements(ns + "linea").Select(Linea));
                // The reservation line has product -3, quantity 0, price 0 and tax 0. Its
                // description joins the date_add in dd/MM/yyyy HH:mm form with the gift message.
                Assert.Equal(new[] { d3 + ":9:0:Producto 9:1:20:" + iva21, "-1:-3:0:Reserva: 06/05/2026 18:30.  Mesa para 4:0:0:0" },
                    pedidos[1].Elements(ns + "linea").Select(Linea));

                // The same request with POST returns -1.
                Assert.Equal(-1, otra.Ejecutar(otra.Api.recibirPedidos, "reciboPedidos", "POST", peticion));
            }
        }

        /// <summary>
        /// Joins the seven fields of an output line in a fixed order; a missing element becomes an
        /// empty field in string.Join.
        /// </summary>
        private static string Linea(XElement l)
        {
            return string.Join(":", new[] { "id", "idProducto", "idCombinacion", "descripcion", "cantidad", "precio", "idIva" }.Select(c => (string)l.Element(ns + c)));
        }

        [Fact]
        public void EnviarEstadoPedido_CambiaElEstadoDelPedido()
        {
            int enlazado = t.Alta("order_states", "<order_state><unremovable>1</unremovable></order_state>");
            int pedido = Pedido(t, 2, "Tarjeta", "", Detalle(t, "10", "12.1", 1) + ":7:1:10");
            string peticion = "<estadoEnlazado>" + enlazado + "</estadoEnlazado>";
            // The first export must list the new order while its state is still 2.
            t.Ejecutar(t.Api.recibirPedidos, "reciboPedidos", "GET", peticion);
            Assert.Contains(pedido.ToString(), Tienda.Fichero(t.Resultado).Elements(ns + "pedido").Select(p => (string)p.Attribute("id")));

            // Returns the new history entry's id. The order's current_state is expected to become
            // the linked state, so the next export leaves it out.
            int historial = t.Ejecutar(t.Api.enviarEstadoPedido, "envioOrderHistory", "POST",
                "<orderHistory><idOrden>" + pedido + "</idOrden><idEstado>" + enlazado + "</idEstado></orderHistory>");
            Assert.True(historial > 0, t.Resultado);
            Assert.Equal(enlazado.ToString(), (string)t.Get("orders/" + pedido).Element("current_state"));
            t.Ejecutar(t.Api.recibirPedidos, "reciboPedidos", "GET", peticion);
            Assert.DoesNotContain(pedido.ToString(), Tienda.Fichero(t.Resultado).Elements(ns + "pedido").Select(p => (string)p.Attribute("id")));

            // Without idOrden the call returns -1 with the message in Resultado.
            Assert.Equal(-1, t.Ejecutar(t.Api.enviarEstadoPedido, "envioOrderHistory", "POST", "<orderHistory><idEstado>" + enlazado + "</idEstado></orderHistory>"));
            Assert.Equal("Es necesario indicar el id de la orden", t.Resultado);
        }

        [Fact]
        public void RecibirPedidos_WooCommerceDesdeElUltimoId()
        {
            // A store from Tienda.Woo(), whose export is driven by the last id received instead of
            // a linked state.
            using (Tienda woo = Tienda.Woo())
            {
                int cliente = woo.Alta("customers", "<customer><firstname>Ana</firstname><email>ana@example.org</email></customer>");
                int direccion = woo.Alta("addresses", "<address><id_customer>" + cliente + "</id_customer><city>Vigo</city></address>");
                string pedido = "<order><id_customer>" + cliente + "</id_customer><id_address_invoice>" + direccion + "</id_address_invoice><total_paid>10</total_paid></order>";
                int primero = woo.Alta("orders", pedido);
                woo.Alta("orders", pedido);
                woo.Alta("orders", pedido);

                // wooLastId is the last id already received, so only the two orders created after
                // it come back.
                Assert.Equal(2, woo.Ejecutar(woo.Api.recibirPedidos, "reciboPedidos", "GET", "<wooLastId>" + primero + "</wooLastId>"));
                // This output is queried without ns, under a root orders element.
                XElement[] pedidos = Tienda.Fichero(woo.Resultado).Element("orders").Elements("order").ToArray();
                Assert.Equal(new[] { primero + 1, primero + 2 }, pedidos.Select(o => (int)o.Attribute("id")));
                // Cada pedido lleva añadidos su cliente y su dirección de facturación
                Assert.All(pedidos, o => Assert.Equal("Ana", (string)o.Element("customer").Element("firstname")));
                Assert.All(pedidos, o => Assert.Equal("Vigo", (string)o.Element("address").Element("city")));
            }
        }

        [Fact]
        public void RecibirCodigos_ProvinciasPaisesYZonas()
        {
            // Six states, six countries and three zones are expected in the fixture's data.
            Assert.Equal(6, t.Ejecutar(t.Api.recibirCodigos, "reciboCodigos", "GET", "<tipo>states</tipo>"));
            Assert.Equal("codigos.xml", t.Resultado);
            Assert.Equal("2:states:Las Palmas", Codigos()[1]);
            Assert.Equal(6, t.Ejecutar(t.Api.recibirCodigos, "reciboCodigos", "GET", "<tipo>countries</tipo>"));
            Assert.Equal("1:countries:España", Codigos()[0]);
            Assert.Equal(3, t.Ejecutar(t.Api.recibirCodigos, "reciboCodigos", "GET", "<tipo>zones</tipo>"));
            Assert.Equal(new[] { "1:zones:Europa", "2:zones:Europa (fuera del euro)", "3:zones:América del Norte" }, Codigos());

            // An unsupported tipo throws an Exception whose message starts with that tipo, rather
            // than returning a code.
            Exception ex = Assert.Throws<Exception>(() => t.Ejecutar(t.Api.recibirCodigos, "reciboCodigos", "GET", "<tipo>languages</tipo>"));
            Assert.Equal("languages tipo no esperado", ex.Message);
        }

        /// <summary>
        /// Reads codigos.xml as one id:tipo:valor string per codigo element, in file order.
        /// </summary>
        private static string[] Codigos()
        {
            return Tienda.Fichero("codigos.xml").Elements(ns + "codigo")
                .Select(c => (string)c.Attribute("id") + ":" + (string)c.Element(ns + "tipo") + ":" + (string)c.Element(ns + "valor")).ToArray();
        }
    }
}
