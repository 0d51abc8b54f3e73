/*
 * Exercises the API calls for features, feature values and images against a shared Tienda fixture.
 * Each test sends XML to the API and reads the store's resources back through t.Get to check the
 * result. Every API call goes through t.Ejecutar with the API method, a name, an HTTP verb and the
 * XML body. Its int result is taken as the affected id, as -1 when the call is rejected, and in a
 * few cases as 1. Tests that need a product create their own with t.Alta or enviarProducto, so ids
 * come from each call rather than being assumed. Images are small JPEG files built in the temp
 * folder and uploaded by path.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace CS_ApiPrestashop.Tests
{
    /// <summary>
    /// xUnit builds one Tienda for this class and passes the same instance to every test, so
    /// resources created by one test stay in the store for the others.
    /// </summary>
    public class CaracteristicasImagenesTests : IClassFixture<Tienda>
    {
        /// <summary>
        /// The store and API wrapper that every test in the class uses; it is assigned once in the
        /// constructor.
        /// </summary>
        private readonly Tienda t;

        public CaracteristicasImagenesTests(Tienda p_tienda)
        {
            t = p_tienda;
        }

        [Fact]
        public void EnviarCaracteristica_AltaModificacionYBaja()
        {
            // A POST without an id creates the feature. The returned id is reused by the PUT and
            // DELETE below, which must name it in <id>.
            int id = t.Ejecutar(t.Api.enviarCaracteristica, "envioCaracteristica", "POST", "<caracteristica><descripcion>Tejido</descripcion></caracteristica>");
            // The descripcion element ends up as the feature's per-language name, read through
            // Tienda.Texto.
            Assert.Equal("Tejido", Tienda.Texto(t.Get("product_features/" + id), "name"));
            Assert.Equal(id, t.Ejecutar(t.Api.enviarCaracteristica, "envioCaracteristica", "PUT",
                "<caracteristica><id>" + id + "</id><descripcion>Composición</descripcion></caracteristica>"));
            Assert.Equal("Composición", Tienda.Texto(t.Get("product_features/" + id), "name"));
            Assert.Equal(id, t.Ejecutar(t.Api.enviarCaracteristica, "envioCaracteristica", "DELETE", "<caracteristica><id>" + id + "</id></caracteristica>"));
            // t.Get returns null once the resource is gone; every deletion in these tests is
            // checked this way.
            Assert.Null(t.Get("product_features/" + id));
        }

        [Fact]
        public void EnviarValorCaracteristica_ValorPredefinido()
        {
            // With no idProducto the value is created as predefined, which is why custom reads "0"
            // below.
            int id = t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "POST",
                "<valorCaracteristica><idCaracteristica>4</idCaracteristica><valor>Algodón</valor></valorCaracteristica>");
            Assert.True(id > 0, t.Resultado);
            XElement v = t.Get("product_feature_values/" + id);
            Assert.Equal("4", (string)v.Element("id_feature"));
            Assert.Equal("0", (string)v.Element("custom"));
            Assert.Equal("Algodón", Tienda.Texto(v, "value"));

            // Con el texto en dos idiomas, la modificación cambia los dos
            v.Element("value").Add(new XElement("language", new XAttribute("id", 2), "Cotó"));
            // Writing the resource directly adds a second language text, so the API PUT below can
            // be checked against both languages.
            t.Enviar("PUT", "product_feature_values/" + id, v.ToString());
            Assert.Equal(id, t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "PUT",
                "<valorCaracteristica><idCaracteristica>4</idCaracteristica><idValorCaracteristica>" + id + "</idValorCaracteristica><valor>Lino</valor></valorCaracteristica>"));
            // Both language entries must read "Lino", so the modification overwrites every
            // language and not only the first.
            Assert.Equal(new[] { "Lino", "Lino" }, t.Get("product_feature_values/" + id).Element("value").Elements().Select(l => l.Value));

            // A DELETE of a predefined value names it by idValorCaracteristica and returns that
            // same id.
            Assert.Equal(id, t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "DELETE",
                "<valorCaracteristica><idCaracteristica>4</idCaracteristica><idValorCaracteristica>" + id + "</idValorCaracteristica></valorCaracteristica>"));
            Assert.Null(t.Get("product_feature_values/" + id));
        }

        [Fact]
        public void EnviarValorCaracteristica_DeUnProducto()
        {
            // The product is created through the API itself, and its id is what the values below
            // are linked to.
            int producto = t.Ejecutar(t.Api.enviarProducto, "envioProducto", "POST",
                "<producto><descripcion>Pantalón</descripcion><precio>30</precio><categoria>2</categoria></producto>");
            // With idProducto present, the value is created as custom ("1" below) and linked to
            // the product under feature 1.
            int tejido = t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "POST",
                "<valorCaracteristica><idProducto>" + producto + "</idProducto><idCaracteristica>1</idCaracteristica><valor>Algodón</valor></valorCaracteristica>");
            int largo = t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "POST",
                "<valorCaracteristica><idProducto>" + producto + "</idProducto><idCaracteristica>2</idCaracteristica><valor>Largo</valor></valorCaracteristica>");
            Assert.True(tejido > 0 && largo > 0, t.Resultado);
            XElement v = t.Get("product_feature_values/" + largo);
            Assert.Equal("1", (string)v.Element("custom"));
            Assert.Equal("Largo", Tienda.Texto(v, "value"));
            // Caracteristicas lists the product's links in association order, so "1:" + tejido
            // comes first because feature 1 was linked first.
            Assert.Equal(new[] { "1:" + tejido, "2:" + largo }, Caracteristicas(producto));

            // Quitar la característica 2 del producto deja la 1 con su valor
            Assert.Equal(1, t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "DELETE",
                "<valorCaracteristica><idProducto>" + producto + "</idProducto><idCaracteristica>2</idCaracteristica><idValorCaracteristica>" + largo + "</idValorCaracteristica></valorCaracteristica>"));
            // The DELETE above named the product, returned 1 rather than the value id, and
            // unlinked only feature 2.
            Assert.Equal(new[] { "1:" + tejido }, Caracteristicas(producto));

            // Con la 3 de valor predefinido y la 2 de nuevo, se retorna el valor de la característica pedida
            int primavera = t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "POST",
                "<valorCaracteristica><idCaracteristica>3</idCaracteristica><valor>Primavera-Verano</valor></valorCaracteristica>");
            int otono = t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "POST",
                "<valorCaracteristica><idCaracteristica>3</idCaracteristica><valor>Otoño-Invierno</valor></valorCaracteristica>");
            // Linking a predefined value by idValorCaracteristica, with no valor text, returns
            // that value's id.
            Assert.Equal(primavera, t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "POST",
                "<valorCaracteristica><idProducto>" + producto + "</idProducto><idCaracteristica>3</idCaracteristica><idValorCaracteristica>" + primavera + "</idValorCaracteristica></valorCaracteristica>"));
            largo = t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "POST",
                "<valorCaracteristica><idProducto>" + producto + "</idProducto><idCaracteristica>2</idCaracteristica><valor>Larga</valor></valorCaracteristica>");
            // A new text for feature 1, which is already linked, creates a value that takes
            // tejido's place in the list.
            int lino = t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "POST",
                "<valorCaracteristica><idProducto>" + producto + "</idProducto><idCaracteristica>1</idCaracteristica><valor>Lino y algodón</valor></valorCaracteristica>");
            Assert.Equal("Lino y algodón", Tienda.Texto(t.Get("product_feature_values/" + lino), "value"));
            // The order 1, 3, 2 follows the links: 1 stayed from before, 3 was linked at the
            // primavera call, and 2 was linked again last.
            Assert.Equal(new[] { "1:" + lino, "3:" + primavera, "2:" + largo }, Caracteristicas(producto));

            // Un valor predefinido para una característica que ya tiene: se enlaza sin crear valores
            int valores = t.Get("product_feature_values").Elements().Count();
            // valores was counted just before this call. Linking otono to feature 3, which already
            // has a value, must return otono and add no value.
            Assert.Equal(otono, t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "POST",
                "<valorCaracteristica><idProducto>" + producto + "</idProducto><idCaracteristica>3</idCaracteristica><idValorCaracteristica>" + otono + "</idValorCaracteristica></valorCaracteristica>"));
            // Feature 3 keeps its position while its value changes from primavera to otono.
            Assert.Equal(new[] { "1:" + lino, "3:" + otono, "2:" + largo }, Caracteristicas(producto));
            Assert.Equal(valores, t.Get("product_feature_values").Elements().Count());

            Assert.Equal(1, t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "DELETE",
                "<valorCaracteristica><idProducto>" + producto + "</idProducto><idCaracteristica>1</idCaracteristica><idValorCaracteristica>" + lino + "</idValorCaracteristica></valorCaracteristica>"));
            Assert.Equal(new[] { "3:" + otono, "2:" + largo }, Caracteristicas(producto));

            // Con la característica marcada como personalizada en el producto, un texto nuevo crea su valor
            XElement p = t.Get("products/" + producto);
            // The product's feature 2 entry gets a custom element, and the product XML is written
            // back directly before the API call that depends on it.
            p.Descendants("product_feature").First(f => (string)f.Element("id") == "2").Add(new XElement("custom", 1));
            t.Enviar("PUT", "products/" + producto, p.ToString());
            // With that flag set, the text creates a new value, corta, which replaces largo as the
            // product's feature 2 value.
            int corta = t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "POST",
                "<valorCaracteristica><idProducto>" + producto + "</idProducto><idCaracteristica>2</idCaracteristica><valor>Corta</valor></valorCaracteristica>");
            Assert.Equal("Corta", Tienda.Texto(t.Get("product_feature_values/" + corta), "value"));
            Assert.Equal(new[] { "3:" + otono, "2:" + corta }, Caracteristicas(producto));

            // valor o idValorCaracteristica, uno de los dos
            Assert.Equal(-1, t.Ejecutar(t.Api.enviarValorCaracteristica, "envioValorCaracteristica", "POST",
                "<valorCaracteristica><idProducto>" + producto + "</idProducto><idCaracteristica>2</idCaracteristica></valorCaracteristica>"));
            // A call with neither valor nor idValorCaracteristica returns -1, and t.Resultado
            // holds this reason.
            Assert.Equal("Los valores de valor e idValorCaracteristica no son validos", t.Resultado);
        }

        /// <summary>
        /// Reads associations/product_features of the product and joins each entry as
        /// "id:id_feature_value". For example, feature 2 with value 17 gives "2:17".
        /// </summary>
        private string[] Caracteristicas(int p_producto)
        {
            return t.Get("products/" + p_producto).Element("associations").Element("product_features").Elements()
                .Select(f => f.Element("id").Value + ":" + f.Element("id_feature_value").Value).ToArray();
        }

        // Una foto JPEG hecha aquí mismo
        private static string Foto()
        {
            // GetTempFileName creates an empty file and returns its path. Saving the bitmap
            // overwrites that file with JPEG data.
            string ruta = Path.GetTempFileName();
            using (Bitmap b = new Bitmap(8, 8))
            {
                b.SetPixel(1, 1, Color.Red);
                b.Save(ruta, ImageFormat.Jpeg);
            }
            return ruta;
        }

        /// <summary>
        /// Uploads the file at p_ruta as an image of resource p_tipo ("products" or "categories")
        /// owned by p_propietario. It returns whatever t.Ejecutar returns.
        /// </summary>
        private int SubirImagen(string p_tipo, int p_propietario, string p_ruta)
        {
            return t.Ejecutar(t.Api.enviarImagen, "envioImagen", "POST",
                "<imagen><tipo>" + p_tipo + "</tipo><idTipo>" + p_propietario + "</idTipo><ruta>" + p_ruta + "</ruta></imagen>");
        }

        [Fact]
        public void EnviarImagen_DeProductoYDeCategoria()
        {
            int producto = t.Alta("products", "<product><price>5</price></product>");
            int imagen = SubirImagen("products", producto, Foto());
            Assert.True(imagen > 0, t.Resultado);
            // The product's image list shows each image as a declination whose id attribute is the
            // image id.
            Assert.Equal(imagen.ToString(), (string)t.Get("images/products/" + producto).Element("declination").Attribute("id"));
            // With only one image uploaded, that image is also the product's default image.
            Assert.Equal(imagen.ToString(), (string)t.Get("products/" + producto).Element("id_default_image"));

            int categoria = t.Alta("categories", "<category><active>1</active></category>");
            // For a category the call returns 1, not an image id, so the test only checks that a
            // declination is present.
            Assert.Equal(1, SubirImagen("categories", categoria, Foto()));
            Assert.NotNull(t.Get("images/categories/" + categoria).Element("declination"));

            // The DELETE names the owner type, the owner id and the image id, and returns the
            // image id.
            Assert.Equal(imagen, t.Ejecutar(t.Api.enviarImagen, "envioImagen", "DELETE",
                "<imagen><tipo>products</tipo><idTipo>" + producto + "</idTipo><id>" + imagen + "</id></imagen>"));
            Assert.Null(t.Get("images/products/" + producto));

            // A temp file holding plain text instead of image data makes the upload return -1.
            string texto = Path.GetTempFileName();
            File.WriteAllText(texto, "no es una imagen");
            Assert.Equal(-1, SubirImagen("products", producto, texto));
        }

        [Fact]
        public void GetIdImagenesProducto_LasDelProducto()
        {
            int producto = t.Alta("products", "<product><price>5</price></product>");
            // A product without images yields an empty list.
            Assert.Empty(t.Api.getIdImagenesProducto(t.Url, Tienda.Clave, producto));
            int primera = SubirImagen("products", producto, Foto());
            int segunda = SubirImagen("products", producto, Foto());
            // Ids come back in upload order.
            Assert.Equal(new[] { primera, segunda }, t.Api.getIdImagenesProducto(t.Url, Tienda.Clave, producto));
        }

        [Fact]
        public void GetIdImagenDefecto_LaPortadaDelProducto()
        {
            int producto = t.Alta("products", "<product><price>5</price></product>");
            SubirImagen("products", producto, Foto());
            // The expected default is the later of the two uploads.
            int portada = SubirImagen("products", producto, Foto());
            Assert.Equal(portada, t.Api.getIdImagenDefecto(t.Url, Tienda.Clave, producto));
            // A product id the store does not have gives 0.
            Assert.Equal(0, t.Api.getIdImagenDefecto(t.Url, Tienda.Clave, 999));
        }

        [Fact]
        public void DelImagen_BorraYAvisaSiYaNoEsta()
        {
            int producto = t.Alta("products", "<product><price>5</price></product>");
            int imagen = SubirImagen("products", producto, Foto());
            // delImagen returns a message carrying the deleted id, not an int.
            Assert.Equal("Imagen borrada: " + imagen, t.Api.delImagen(t.Url, Tienda.Clave, producto, imagen));
            Assert.Null(t.Get("images/products/" + producto));
            // Era la portada: el producto ya no la tiene
            Assert.Equal(0, t.Api.getIdImagenDefecto(t.Url, Tienda.Clave, producto));
            // Deleting the same image a second time returns this message instead of the success
            // text.
            Assert.Equal("Prestashop no ha borrado la imagen, es posible que ya no exista en el servidor.",
                t.Api.delImagen(t.Url, Tienda.Clave, producto, imagen));
        }
    }
}
