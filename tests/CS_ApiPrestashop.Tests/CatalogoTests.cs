/*
 * Tests the API's catalog calls against a shared Tienda fixture: categories, manufacturers,
 * products, combinations, stock, attribute groups and values, specific prices and customer groups.
 * Each test sends the API's XML through t.Ejecutar with a verb, then reads the store resource with
 * t.Get. It checks how API fields map onto store fields, such as descripcion to name or precio to
 * price. Some tests first write a resource directly with t.Enviar, then check which store fields
 * an API PUT leaves untouched. Product ids are checked in a separate new Tienda, so the expected
 * numbers start at 1.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace CS_ApiPrestashop.Tests
{
    /// <summary>
    /// xUnit builds one Tienda for this class and hands the same instance to every test, so tests
    /// create their own resources and read ids from each call.
    /// </summary>
    public class CatalogoTests : IClassFixture<Tienda>
    {
        private readonly Tienda t;

        public CatalogoTests(Tienda p_tienda)
        {
            t = p_tienda;
        }

        [Fact]
        public void EnviarCategoria_AltaModificacionYBaja()
        {
            // idPadre sets id_parent. The returned id is needed by the PUT and DELETE, which name
            // it in <id>.
            int id = t.Ejecutar(t.Api.enviarCategoria, "envioCategoria", "POST",
                "<categoria><idPadre>2</idPadre><descripcion>Camisas de Verano</descripcion></categoria>");
            Assert.True(id > 0, t.Resultado);
            XElement c = t.Get("categories/" + id);
            // One descripcion fills both name and description. link_rewrite is built from it, so
            // "Camisas de Verano" becomes "camisas-de-verano".
            Assert.Equal("Camisas de Verano", Tienda.Texto(c, "name"));
            Assert.Equal("Camisas de Verano", Tienda.Texto(c, "description"));
            Assert.Equal("camisas-de-verano", Tienda.Texto(c, "link_rewrite"));
            Assert.Equal("2", (string)c.Element("id_parent"));

            Assert.Equal(id, t.Ejecutar(t.Api.enviarCategoria, "envioCategoria", "PUT",
                "<categoria><id>" + id + "</id><idPadre>2</idPadre><descripcion>Camisas de Invierno</descripcion></categoria>"));
            Assert.Equal("Camisas de Invierno", Tienda.Texto(t.Get("categories/" + id), "name"));

            Assert.Equal(id, t.Ejecutar(t.Api.enviarCategoria, "envioCategoria", "DELETE", "<categoria><id>" + id + "</id></categoria>"));
            Assert.Null(t.Get("categories/" + id));
        }

        [Fact]
        public void EnviarMarca_AltaModificacionYBaja()
        {
            int id = t.Ejecutar(t.Api.enviarMarca, "envioMarca", "POST", "<marca><descripcion>Acme</descripcion></marca>");
            Assert.True(id > 0, t.Resultado);
            // The manufacturer name is a plain element, not a per-language one, so it is read with
            // a string cast instead of Tienda.Texto.
            Assert.Equal("Acme", (string)t.Get("manufacturers/" + id).Element("name"));

            Assert.Equal(id, t.Ejecutar(t.Api.enviarMarca, "envioMarca", "PUT", "<marca><id>" + id + "</id><descripcion>Acme Textil</descripcion></marca>"));
            XElement m = t.Get("manufacturers/" + id);
            Assert.Equal("Acme Textil", (string)m.Element("name"));
            // After the PUT the manufacturer reads as active ("1").
            Assert.Equal("1", (string)m.Element("active"));

            Assert.Equal(id, t.Ejecutar(t.Api.enviarMarca, "envioMarca", "DELETE", "<marca><id>" + id + "</id></marca>"));
            Assert.Null(t.Get("manufacturers/" + id));
        }

        [Fact]
        public void EnviarProducto_AltaModificacionYBaja()
        {
            // The body has no opening tag, so the POST can prefix <producto> and the PUT
            // <producto><id>…</id>. Price and weight use a comma as the decimal separator.
            string producto = "<descripcion>Camisa azul</descripcion><precio>12,5</precio><categoria>2|3</categoria><marca>4</marca>" +
                "<codigo>CAM-01</codigo><ean>8412345678905</ean><peso>0,3</peso><unidadesCaja>0</unidadesCaja><activo>1</activo></producto>";
            int id = t.Ejecutar(t.Api.enviarProducto, "envioProducto", "POST", "<producto>" + producto);
            Assert.True(id > 0, t.Resultado);
            XElement p = t.Get("products/" + id);
            // "12,5" comes back as 12.5 and "0,3" as 0.3, so the comma is read as the decimal
            // point.
            Assert.Equal(12.5m, (decimal)p.Element("price"));
            Assert.Equal(0.3m, (decimal)p.Element("weight"));
            // categoria "2|3" links both categories, and the default category is the last one, 3.
            Assert.Equal("3", (string)p.Element("id_category_default"));
            Assert.Equal(new[] { "2", "3" }, p.Element("associations").Element("categories").Elements("category").Select(c => (string)c.Element("id")));
            Assert.Equal("4", (string)p.Element("id_manufacturer"));
            Assert.Equal("CAM-01", (string)p.Element("reference"));
            Assert.Equal("8412345678905", (string)p.Element("ean13"));
            // unidadesCaja 0 still gives minimal_quantity 1.
            Assert.Equal("1", (string)p.Element("minimal_quantity"));
            Assert.Equal("Camisa azul", Tienda.Texto(p, "name"));
            // link_rewrite is built from descripcion, the same way as for categories.
            Assert.Equal("camisa-azul", Tienda.Texto(p, "link_rewrite"));

            // La tienda tiene otro coste de envío y otra fecha de alta: la modificación los conserva
            p.SetElementValue("additional_shipping_cost", "4.5");
            // These two store fields are not in the API body. Setting them directly lets the PUT
            // below show that it keeps them.
            p.SetElementValue("date_add", "2020-01-02 03:04:05");
            t.Enviar("PUT", "products/" + id, p.ToString());
            // The PUT sends the same body with precio "15" instead of "12,5".
            Assert.Equal(id, t.Ejecutar(t.Api.enviarProducto, "envioProducto", "PUT", "<producto><id>" + id + "</id>" + producto.Replace("12,5", "15")));
            p = t.Get("products/" + id);
            Assert.Equal(15m, (decimal)p.Element("price"));
            Assert.Equal(4.5m, (decimal)p.Element("additional_shipping_cost"));
            Assert.Equal("2020-01-02 03:04:05", (string)p.Element("date_add"));

            Assert.Equal(id, t.Ejecutar(t.Api.enviarProducto, "envioProducto", "DELETE", "<producto><id>" + id + "</id></producto>"));
            Assert.Null(t.Get("products/" + id));
        }

        [Fact]
        public void EnviarCombinacion_AltaModificacionYBaja()
        {
            int producto = t.Alta("products", "<product><price>10</price></product>");
            // idColor and idTalla become the combination's option values in that order, 5 then 9.
            // "2,5" is read as 2.5 and stock becomes quantity.
            int id = t.Ejecutar(t.Api.enviarCombinacion, "envioCombinacion", "POST",
                "<combinacion><idProducto>" + producto + "</idProducto><idColor>5</idColor><idTalla>9</idTalla><defecto>1</defecto><precio>2,5</precio><stock>4</stock></combinacion>");
            Assert.True(id > 0, t.Resultado);
            XElement c = t.Get("combinations/" + id);
            Assert.Equal(producto.ToString(), (string)c.Element("id_product"));
            Assert.Equal(new[] { "5", "9" }, c.Element("associations").Element("product_option_values").Elements("product_option_value").Select(v => (string)v.Element("id")));
            Assert.Equal(2.5m, (decimal)c.Element("price"));
            Assert.Equal("4", (string)c.Element("quantity"));

            // With idColor 6, the first option value becomes 6.
            Assert.Equal(id, t.Ejecutar(t.Api.enviarCombinacion, "envioCombinacion", "PUT",
                "<combinacion><id>" + id + "</id><idProducto>" + producto + "</idProducto><idColor>6</idColor><idTalla>9</idTalla><precio>3</precio></combinacion>"));
            c = t.Get("combinations/" + id);
            Assert.Equal("6", (string)c.Element("associations").Element("product_option_values").Element("product_option_value").Element("id"));
            Assert.Equal(3m, (decimal)c.Element("price"));

            Assert.Equal(id, t.Ejecutar(t.Api.enviarCombinacion, "envioCombinacion", "DELETE", "<combinacion><id>" + id + "</id></combinacion>"));
            Assert.Null(t.Get("combinations/" + id));
        }

        [Fact]
        public void EnviarStock_BuscaLaFilaDelProductoYDeLaCombinacion()
        {
            int producto = t.Alta("products", "<product><price>10</price></product>");
            // A combination of the product, created directly in the store, gives the product a
            // second stock row.
            int combinacion = t.Alta("combinations", "<combination><id_product>" + producto + "</id_product></combination>");
            // idCombinacion 0 targets the product's own row, whose id_product_attribute is 0.
            t.Ejecutar(t.Api.enviarStock, "envioStock", "PUT",
                "<stock><idProducto>" + producto + "</idProducto><idCombinacion>0</idCombinacion><cantidad>7</cantidad></stock>");
            t.Ejecutar(t.Api.enviarStock, "envioStock", "PUT",
                "<stock><idProducto>" + producto + "</idProducto><idCombinacion>" + combinacion + "</idCombinacion><cantidad>3</cantidad></stock>");

            // Rows are keyed by id_product_attribute. ToDictionary throws on a repeated key, so
            // this also requires one row per combination.
            var filas = t.Get("stock_availables?display=full&filter[id_product]=[" + producto + "]").Elements()
                .ToDictionary(f => (string)f.Element("id_product_attribute"), f => (string)f.Element("quantity"));
            Assert.Equal("7", filas["0"]);
            Assert.Equal("3", filas[combinacion.ToString()]);

            // Un producto que la tienda no tiene: 0 y nada cambia
            int antes = t.Get("stock_availables").Elements().Count();
            // Product 999 is taken as absent: the call returns 0, and the total number of stock
            // rows must not change.
            Assert.Equal(0, t.Ejecutar(t.Api.enviarStock, "envioStock", "PUT",
                "<stock><idProducto>999</idProducto><idCombinacion>0</idCombinacion><cantidad>7</cantidad></stock>"));
            Assert.Equal(antes, t.Get("stock_availables").Elements().Count());
        }

        [Fact]
        public void EnviarAtributo_ColorYSelectorYBaja()
        {
            int color = t.Ejecutar(t.Api.enviarAtributo, "envioAtributo", "POST", "<atributo><descripcion>Color</descripcion><tipo>color</tipo></atributo>");
            XElement a = t.Get("product_options/" + color);
            // tipo "color" gives is_color_group 1 and group_type "color", while "select" below
            // gives 0 and "select".
            Assert.Equal("1", (string)a.Element("is_color_group"));
            Assert.Equal("color", (string)a.Element("group_type"));
            Assert.Equal("Color", Tienda.Texto(a, "public_name"));

            int talla = t.Ejecutar(t.Api.enviarAtributo, "envioAtributo", "POST", "<atributo><descripcion>Talla</descripcion><tipo>select</tipo></atributo>");
            a = t.Get("product_options/" + talla);
            Assert.Equal("0", (string)a.Element("is_color_group"));
            Assert.Equal("select", (string)a.Element("group_type"));

            Assert.Equal(talla, t.Ejecutar(t.Api.enviarAtributo, "envioAtributo", "DELETE", "<atributo><id>" + talla + "</id></atributo>"));
            Assert.Null(t.Get("product_options/" + talla));
        }

        [Fact]
        public void EnviarValorAtributo_AltaModificacionYBaja()
        {
            // idAtributo becomes id_attribute_group, descripcion becomes the name, and color and
            // posicion are copied as sent.
            int id = t.Ejecutar(t.Api.enviarValorAtributo, "envioValorAtributo", "POST",
                "<valorAtributo><idAtributo>1</idAtributo><descripcion>Rojo</descripcion><color>#FF0000</color><posicion>2</posicion></valorAtributo>");
            Assert.True(id > 0, t.Resultado);
            XElement v = t.Get("product_option_values/" + id);
            Assert.Equal("1", (string)v.Element("id_attribute_group"));
            Assert.Equal("Rojo", Tienda.Texto(v, "name"));
            Assert.Equal("#FF0000", (string)v.Element("color"));
            Assert.Equal("2", (string)v.Element("position"));

            Assert.Equal(id, t.Ejecutar(t.Api.enviarValorAtributo, "envioValorAtributo", "PUT",
                "<valorAtributo><id>" + id + "</id><idAtributo>1</idAtributo><descripcion>Granate</descripcion><color>#800000</color><posicion>2</posicion></valorAtributo>"));
            Assert.Equal("Granate", Tienda.Texto(t.Get("product_option_values/" + id), "name"));

            Assert.Equal(id, t.Ejecutar(t.Api.enviarValorAtributo, "envioValorAtributo", "DELETE", "<valorAtributo><id>" + id + "</id></valorAtributo>"));
            Assert.Null(t.Get("product_option_values/" + id));
        }

        [Fact]
        public void EnviarPrecioEspecifico_AltaYBaja()
        {
            int producto = t.Alta("products", "<product><price>10</price></product>");
            // Only the group, product and price are sent. "9,95" is read as 9.95.
            int id = t.Ejecutar(t.Api.enviarPrecioEspecifico, "envioPrecioEspecifico", "POST",
                "<precioEspecifico><idGrupo>3</idGrupo><idProducto>" + producto + "</idProducto><precio>9,95</precio></precioEspecifico>");
            Assert.True(id > 0, t.Resultado);
            XElement s = t.Get("specific_prices/" + id);
            Assert.Equal(9.95m, (decimal)s.Element("price"));
            Assert.Equal("3", (string)s.Element("id_group"));
            Assert.Equal(producto.ToString(), (string)s.Element("id_product"));
            // The store gets these fixed values for the fields not sent: an amount reduction with
            // tax, from quantity 1 and an all-zero "to" date.
            Assert.Equal("amount", (string)s.Element("reduction_type"));
            Assert.Equal("1", (string)s.Element("reduction_tax"));
            Assert.Equal("1", (string)s.Element("from_quantity"));
            Assert.Equal("0000-00-00 00:00:00", (string)s.Element("to"));

            Assert.Equal(id, t.Ejecutar(t.Api.enviarPrecioEspecifico, "envioPrecioEspecifico", "DELETE", "<precioEspecifico><id>" + id + "</id></precioEspecifico>"));
            Assert.Null(t.Get("specific_prices/" + id));
            // Ya no está en la tienda (error 87): se da por borrado
            Assert.Equal(id, t.Ejecutar(t.Api.enviarPrecioEspecifico, "envioPrecioEspecifico", "DELETE", "<precioEspecifico><id>" + id + "</id></precioEspecifico>"));
        }

        [Fact]
        public void EnviarGrupo_LaModificacionConservaComoMuestraLosPrecios()
        {
            int id = t.Ejecutar(t.Api.enviarGrupo, "envioGrupo", "POST", "<grupo><descripcion>Mayoristas</descripcion></grupo>");
            Assert.True(id > 0, t.Resultado);
            XElement g = t.Get("groups/" + id);
            Assert.Equal("Mayoristas", Tienda.Texto(g, "name"));

            // These values are set directly in the store. The API PUT below renames the group and
            // must leave both of them as set here.
            g.SetElementValue("price_display_method", "1");
            g.SetElementValue("show_prices", "0");
            t.Enviar("PUT", "groups/" + id, g.ToString());
            Assert.Equal(id, t.Ejecutar(t.Api.enviarGrupo, "envioGrupo", "PUT", "<grupo><id>" + id + "</id><descripcion>Distribuidores</descripcion></grupo>"));
            g = t.Get("groups/" + id);
            Assert.Equal("Distribuidores", Tienda.Texto(g, "name"));
            Assert.Equal("1", (string)g.Element("price_display_method"));
            Assert.Equal("0", (string)g.Element("show_prices"));
        }

        [Fact]
        public void GetIdProductos_AscendenteYDescendente()
        {
            // A second Tienda, disposed by the using block, is what lets the three products get
            // ids 1, 2 and 3 as the asserts expect.
            using (Tienda otra = new Tienda())
            {
                for (int i = 0; i < 3; i++)
                    otra.Alta("products", "<product><price>1</price></product>");
                // Without the last argument ids come back ascending; passing true gives them
                // descending.
                Assert.Equal(new[] { 1, 2, 3 }, otra.Api.getIdProductos(otra.Url, Tienda.Clave));
                Assert.Equal(new[] { 3, 2, 1 }, otra.Api.getIdProductos(otra.Url, Tienda.Clave, true));
            }
        }
    }
}
