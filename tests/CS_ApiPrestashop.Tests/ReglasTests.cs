/*
 * Uses xUnit to check that CApiPrestashop rejects malformed requests and returns -1 with a fixed
 * Spanish message in the ref result string. Each test builds a request XML with a cabecera (url,
 * key, method) and an entity body, then calls one of the library's send methods.
 */
using ApiPrestashop;
using Xunit;

namespace CS_ApiPrestashop.Tests
{
    // Reglas que comprueba la librería antes de llamar a la tienda: no hace falta tienda.
    public class ReglasTests
    {
        private static int Enviar(string metodo, string categoria, out string resultado)
        {
            // The metodo and categoria arguments are inserted as raw XML, so categoria can carry
            // child elements such as id, idPadre or descripcion.
            string xml = "<envioCategoria xmlns=\"http://www.example.org/apiPrestashop\">" +
                "<cabecera><url>http://127.0.0.1:9</url><clave>CLAVE</clave><metodo>" + metodo + "</metodo></cabecera>" +
                "<categoria>" + categoria + "</categoria></envioCategoria>";
            // resultado must be assigned before it is passed by ref, and the library writes its
            // message into it.
            resultado = "";
            return new CApiPrestashop().enviarCategoria(xml, ref resultado);
        }

        [Fact]
        public void CheckIdMetodo_RechazaIdEnPostYFaltaDeIdEnPut()
        {
            // Both sides of the id rule are checked: an id is rejected with POST and required with
            // PUT.
            Assert.Equal(-1, Enviar("POST", "<id>5</id><descripcion>Camisas</descripcion>", out string r1));
            Assert.Equal("En el método POST no hay que indicar id", r1);
            Assert.Equal(-1, Enviar("PUT", "<descripcion>Camisas</descripcion>", out string r2));
            Assert.Equal("En los métodos PUT y DELETE es necesario indicar el id", r2);
        }

        [Fact]
        public void EnviarCategoria_SinDescripcion_Falla()
        {
            // The request has an idPadre but no descripcion, so the rejection comes from the
            // missing description alone.
            Assert.Equal(-1, Enviar("POST", "<idPadre>2</idPadre>", out string r));
            Assert.Equal("Es necesario indicar la descripción de la categoria", r);
        }

        [Fact]
        public void EnviarStock_SoloAdmitePut()
        {
            string xml = "<envioStock xmlns=\"http://www.example.org/apiPrestashop\">" +
                "<cabecera><url>http://127.0.0.1:9</url><clave>CLAVE</clave><metodo>POST</metodo></cabecera>" +
                "<stock><idProducto>1</idProducto><idCombinacion>0</idCombinacion><cantidad>3</cantidad></stock></envioStock>";
            string r = "";
            Assert.Equal(-1, new CApiPrestashop().enviarStock(xml, ref r));
            Assert.Equal("Sólo está permitido el métod PUT", r);
        }

        [Fact]
        public void EntradaQueNoEsXml_Falla()
        {
            string r = "";
            // Only the -1 code is asserted here, not the message.
            Assert.Equal(-1, new CApiPrestashop().enviarMarca("esto no es xml", ref r));
        }
    }
}
