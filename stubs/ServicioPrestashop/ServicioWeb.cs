// Sustituto del servicio web XML de una tienda PrestaShop, para pruebas y ensayos de la librería.
// No es la tienda: guarda en memoria los recursos que recibe y responde como el servicio web
// que usa la librería (clave por autenticación básica, listas con display, filter y sort, altas,
// modificaciones, bajas e imágenes). Escucha solo en 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ServicioPrestashop
{
    public class ServicioWeb : IDisposable
    {
        private static readonly XNamespace xlink = "http://www.w3.org/1999/xlink";
        private static readonly XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";

        // Recursos de la tienda: plural -> singular
        private static readonly Dictionary<string, string> singulares = new Dictionary<string, string>
        {
            { "addresses", "address" }, { "carriers", "carrier" }, { "categories", "category" },
            { "combinations", "combination" }, { "configurations", "configuration" }, { "countries", "country" },
            { "customers", "customer" }, { "groups", "group" }, { "languages", "language" },
            { "manufacturers", "manufacturer" }, { "messages", "message" }, { "order_details", "order_detail" },
            { "order_histories", "order_history" }, { "order_states", "order_state" }, { "orders", "order" },
            { "product_feature_values", "product_feature_value" }, { "product_features", "product_feature" },
            { "product_option_values", "product_option_value" }, { "product_options", "product_option" },
            { "products", "product" }, { "specific_prices", "specific_price" }, { "states", "state" },
            { "stock_availables", "stock_available" }, { "tax_rule_groups", "tax_rule_group" },
            { "tax_rules", "tax_rule" }, { "taxes", "tax" }, { "zones", "zone" }
        };

        private readonly Dictionary<string, SortedDictionary<int, XElement>> recursos = new Dictionary<string, SortedDictionary<int, XElement>>();
        // Último id dado en cada recurso: un id borrado no se vuelve a dar
        private readonly Dictionary<string, int> ultimos = new Dictionary<string, int>();
        // Imágenes por "tipo/propietario": id de imagen -> bytes JPEG
        private readonly Dictionary<string, SortedDictionary<int, byte[]>> imagenes = new Dictionary<string, SortedDictionary<int, byte[]>>();
        private int ultimaImagen = 0;

        private readonly string clave;
        private readonly bool woo;
        private readonly HttpListener oyente = new HttpListener();
        private Thread hilo;

        public string Url { get; private set; }

        public ServicioWeb(int p_puerto, string p_clave, string p_ficheroDatos, bool p_woo = false)
        {
            this.clave = p_clave;
            this.woo = p_woo;
            this.Url = "http://127.0.0.1:" + p_puerto;
            foreach (string plural in singulares.Keys)
                recursos[plural] = new SortedDictionary<int, XElement>();

            // Datos iniciales: un documento <prestashop> con las listas de cada recurso
            foreach (XElement lista in XDocument.Load(p_ficheroDatos).Root.Elements())
                foreach (XElement entidad in lista.Elements())
                    recursos[lista.Name.LocalName][(int)entidad.Element("id")] = entidad;
            foreach (string plural in singulares.Keys)
                ultimos[plural] = recursos[plural].Count == 0 ? 0 : recursos[plural].Keys.Max();
        }

        public void Iniciar()
        {
            oyente.Prefixes.Add(this.Url + "/");
            oyente.Start();
            hilo = new Thread(Escuchar) { IsBackground = true };
            hilo.Start();
        }

        public void Dispose()
        {
            if (oyente.IsListening) oyente.Stop();
            oyente.Close();
        }

        private void Escuchar()
        {
            while (oyente.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = oyente.GetContext(); }
                catch (Exception) { return; }
                lock (recursos) Atender(ctx);
            }
        }

        private void Atender(HttpListenerContext ctx)
        {
            HttpListenerResponse resp = ctx.Response;
            try
            {
                MemoryStream ms = new MemoryStream();
                ctx.Request.InputStream.CopyTo(ms);
                byte[] cuerpo = ms.ToArray();

                if (!Autorizado(ctx.Request))
                {
                    resp.AddHeader("WWW-Authenticate", "Basic realm=\"Servicio web\"");
                    Error(resp, 401, 17, "No autorizado: la clave no es válida");
                    return;
                }

                // {url}/api/{recurso}[/{id}][?consulta]; la consulta empieza en el primer '?' o '&'
                string resto = ctx.Request.RawUrl;
                resto = resto.StartsWith("/api") ? resto.Substring(4).TrimStart('/') : resto.TrimStart('/');
                int corte = resto.IndexOfAny(new[] { '?', '&' });
                string camino = corte < 0 ? resto : resto.Substring(0, corte);
                Dictionary<string, string> consulta = new Dictionary<string, string>();
                if (corte >= 0)
                    foreach (string par in resto.Substring(corte + 1).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        int igual = par.IndexOf('=');
                        consulta[Uri.UnescapeDataString(igual < 0 ? par : par.Substring(0, igual))] =
                            igual < 0 ? "" : Uri.UnescapeDataString(par.Substring(igual + 1));
                    }
                string[] partes = camino.Split('/').Select(Uri.UnescapeDataString).ToArray();
                string metodo = ctx.Request.HttpMethod;

                if (partes[0] == "")
                    Responder(resp, 200, new XElement("api", singulares.Keys.Concat(new[] { "images" })
                        .Select(r => new XElement(r, new XAttribute(xlink + "href", Url + "/api/" + r)))));
                else if (partes[0] == "images")
                    AtenderImagen(ctx, metodo, partes, cuerpo);
                else if (!singulares.ContainsKey(partes[0]))
                    Error(resp, 400, 22, "El recurso " + partes[0] + " no existe");
                else
                {
                    int? id = null;
                    if (partes.Length > 1 && partes[1] != "")
                        id = int.Parse(partes[1], CultureInfo.InvariantCulture);
                    AtenderRecurso(resp, metodo, partes[0], id, consulta, cuerpo);
                }
            }
            catch (Exception ex)
            {
                Error(resp, 500, 0, ex.Message);
            }
        }

        private bool Autorizado(HttpListenerRequest p_req)
        {
            // Only the Authorization header is read here. A key given as ws_key in the query
            // string is not checked, so that request is refused, whereas PrestaShop also accepts
            // the key that way.
            string aut = p_req.Headers["Authorization"];
            if (aut == null || !aut.StartsWith("Basic ")) return false;
            string usuario = Encoding.UTF8.GetString(Convert.FromBase64String(aut.Substring(6))).Split(':')[0];
            // Any request with the right key may use every resource and method here, whereas
            // PrestaShop checks the permissions set on the key for each resource and method.
            return usuario == this.clave;
        }

        private void AtenderRecurso(HttpListenerResponse p_resp, string p_metodo, string p_plural, int? p_id,
            Dictionary<string, string> p_consulta, byte[] p_cuerpo)
        {
            SortedDictionary<int, XElement> tabla = recursos[p_plural];
            string singular = singulares[p_plural];

            switch (p_metodo)
            {
                case "GET":
                    if (p_id == null)
                        Responder(p_resp, 200, Lista(p_plural, p_consulta));
                    else if (!tabla.ContainsKey(p_id.Value))
                        Responder(p_resp, 404, null);
                    else if (woo && p_plural == "addresses")
                        Responder(p_resp, 200, new XElement(p_plural, new XElement(tabla[p_id.Value])));
                    else
                        Responder(p_resp, 200, new XElement(tabla[p_id.Value]));
                    return;

                case "POST":
                case "PUT":
                    // Fields are not checked against any schema. A body that is missing required
                    // fields or has unknown ones is stored as sent, while PrestaShop rejects it
                    // with an error.
                    XElement entidad = LeerEntidad(p_cuerpo, singular);
                    if (entidad == null)
                    {
                        Error(p_resp, 400, 40, "Se esperaba <prestashop> con un solo " + singular);
                        return;
                    }
                    // El id lo da la tienda en el alta; al modificar viene en la URL o en el cuerpo
                    int id;
                    if (p_metodo == "POST")
                        id = ++ultimos[p_plural];
                    else if (p_id != null)
                        id = p_id.Value;
                    else if (!int.TryParse((string)entidad.Element("id"), out id))
                    {
                        Error(p_resp, 400, 41, "Falta el id para modificar el recurso");
                        return;
                    }
                    if (p_metodo == "PUT" && !tabla.ContainsKey(id))
                    {
                        Error(p_resp, 404, 87, "No existe " + singular + " con id " + id);
                        return;
                    }
                    Guardar(p_plural, id, entidad, p_metodo == "POST");
                    Responder(p_resp, p_metodo == "POST" ? 201 : 200, new XElement(entidad));
                    return;

                case "DELETE":
                    if (p_id == null || !tabla.ContainsKey(p_id.Value))
                    {
                        Error(p_resp, 404, 87, "No existe " + singular + " con id " + p_id);
                        return;
                    }
                    // Only the matching stock_availables rows are removed with a deleted product
                    // or combination. PrestaShop also deletes a product's combinations and images,
                    // which stay here.
                    tabla.Remove(p_id.Value);
                    // Las filas de stock se van con su producto o combinación
                    if (p_plural == "products" || p_plural == "combinations")
                    {
                        string campo = p_plural == "products" ? "id_product" : "id_product_attribute";
                        foreach (var fila in recursos["stock_availables"].Where(f => Igual(Campo(f.Value, campo), p_id.ToString())).ToList())
                            recursos["stock_availables"].Remove(fila.Key);
                    }
                    Responder(p_resp, 200, null);
                    return;
            }
            // HEAD and any other method end here with 405, unlike PrestaShop, which answers HEAD
            // requests.
            Error(p_resp, 405, 0, "Método no admitido");
        }

        // Guarda un alta o una modificación y hace lo que la tienda hace además de guardar
        private void Guardar(string p_plural, int p_id, XElement p_entidad, bool p_alta)
        {
            string ahora = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            p_entidad.Element("id")?.Remove();
            p_entidad.AddFirst(new XElement("id", p_id));
            p_entidad.SetElementValue("date_upd", ahora);
            if (p_alta && string.IsNullOrEmpty((string)p_entidad.Element("date_add")))
                p_entidad.SetElementValue("date_add", ahora);
            recursos[p_plural][p_id] = p_entidad;
            // Como la tienda, un producto lista sus características aunque no tenga ninguna
            if (p_plural == "products" && p_entidad.Element("associations")?.Element("product_features") == null)
            {
                if (p_entidad.Element("associations") == null) p_entidad.Add(new XElement("associations"));
                p_entidad.Element("associations").Add(new XElement("product_features"));
            }

            if (!p_alta) return;
            if (p_plural == "products")
                NuevoStock(p_id.ToString(), "0");
            else if (p_plural == "combinations")
                NuevoStock(Campo(p_entidad, "id_product"), p_id.ToString());
            else if (p_plural == "order_histories")
            {
                // El pedido pasa al estado del historial
                string idPedido = Campo(p_entidad, "id_order");
                XElement pedido = recursos["orders"].Values.FirstOrDefault(o => Igual(Campo(o, "id"), idPedido));
                if (pedido != null)
                    pedido.SetElementValue("current_state", Campo(p_entidad, "id_order_state"));
            }
        }

        private void NuevoStock(string p_idProducto, string p_idCombinacion)
        {
            int id = ++ultimos["stock_availables"];
            recursos["stock_availables"][id] = new XElement("stock_available", new XElement("id", id), new XElement("id_product", p_idProducto),
                new XElement("id_product_attribute", p_idCombinacion), new XElement("quantity", 0));
        }

        // Lista de un recurso con display, filter[campo], sort y last_id
        private XElement Lista(string p_plural, Dictionary<string, string> p_consulta)
        {
            string singular = singulares[p_plural];
            IEnumerable<XElement> entidades = recursos[p_plural].Values;

            foreach (KeyValuePair<string, string> par in p_consulta.Where(p => p.Key.StartsWith("filter[") && p.Key.EndsWith("]")))
            {
                string campo = par.Key.Substring(7, par.Key.Length - 8);
                string filtro = par.Value;
                entidades = entidades.Where(e => Cumple(Campo(e, campo), filtro)).ToList();
            }
            if (p_consulta.TryGetValue("sort", out string orden))
            {
                orden = orden.Trim('[', ']');
                int guion = orden.LastIndexOf('_');
                string campo = orden.Substring(0, guion);
                List<XElement> ordenadas = entidades.ToList();
                ordenadas.Sort((a, b) => Comparar(Campo(a, campo), Campo(b, campo)));
                if (orden.Substring(guion + 1).ToUpperInvariant() == "DESC") ordenadas.Reverse();
                entidades = ordenadas;
            }

            XElement lista = new XElement(p_plural);
            if (p_consulta.TryGetValue("last_id", out string ultimo))
            {
                int.TryParse(ultimo, out int desde);
                foreach (XElement e in entidades.Where(e => (int)e.Element("id") > desde))
                    lista.Add(new XElement(singular, new XAttribute("id", Campo(e, "id")), e.Elements()));
                return lista;
            }
            // Parameters such as limit and schema are ignored, so a list always holds every
            // matching entity, whereas PrestaShop applies them.
            p_consulta.TryGetValue("display", out string display);
            foreach (XElement e in entidades)
            {
                if (display == "full")
                    lista.Add(new XElement(e));
                else if (!string.IsNullOrEmpty(display))
                {
                    string[] campos = display.Trim('[', ']').Split(',');
                    lista.Add(new XElement(singular, e.Elements().Where(c => campos.Contains(c.Name.LocalName))));
                }
                else
                    lista.Add(new XElement(singular, new XAttribute("id", Campo(e, "id")),
                        new XAttribute(xlink + "href", Url + "/api/" + p_plural + "/" + Campo(e, "id"))));
            }
            return lista;
        }

        // [a|b|c] uno de ellos, [a,b] entre a y b, [v] o v igual, [] vacío o 0
        private static bool Cumple(string p_valor, string p_filtro)
        {
            // Filters written as %[value]% or [value]% fall to whole-value equality here, while
            // PrestaShop reads them as partial matches.
            if (!(p_filtro.StartsWith("[") && p_filtro.EndsWith("]")))
                return Igual(p_valor, p_filtro);
            string interior = p_filtro.Substring(1, p_filtro.Length - 2);
            if (interior == "")
                return p_valor == "" || Igual(p_valor, "0");
            if (interior.Contains("|"))
                return interior.Split('|').Any(v => Igual(p_valor, v));
            string[] rango = interior.Split(',');
            if (rango.Length == 2)
                return Comparar(p_valor, rango[0]) >= 0 && Comparar(p_valor, rango[1]) <= 0;
            return Igual(p_valor, interior);
        }

        private static bool Igual(string a, string b)
        {
            return Comparar(a, b) == 0;
        }

        // Números como números; el resto como texto (ordena las fechas yyyy-MM-dd HH:mm:ss)
        private static int Comparar(string a, string b)
        {
            if (decimal.TryParse(a, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal na) &&
                decimal.TryParse(b, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal nb))
                return na.CompareTo(nb);
            return string.CompareOrdinal(a, b);
        }

        private static string Campo(XElement p_entidad, string p_campo)
        {
            XElement c = p_entidad.Element(p_campo);
            return c == null ? "" : c.Value.Trim();
        }

        // Lee el cuerpo <prestashop> con una sola entidad del tipo indicado; null si no lo es
        private static XElement LeerEntidad(byte[] p_cuerpo, string p_singular)
        {
            XElement raiz;
            try { raiz = XDocument.Load(new MemoryStream(p_cuerpo)).Root; }
            catch (Exception) { return null; }
            List<XElement> hijos = raiz.Elements().ToList();
            if (raiz.Name.LocalName != "prestashop" || hijos.Count != 1 || hijos[0].Name.LocalName != p_singular)
                return null;
            XElement entidad = new XElement(hijos[0]);
            // <x xsi:nil="true"/> es que no hay valor
            entidad.Descendants().Where(d => (string)d.Attribute(xsi + "nil") == "true").ToList().ForEach(d => d.Remove());
            foreach (XElement e in entidad.DescendantsAndSelf())
            {
                e.Attributes().Where(a => a.IsNamespaceDeclaration || a.Name.Namespace == xsi).Remove();
                e.Name = e.Name.LocalName;
            }
            return entidad;
        }

        private void AtenderImagen(HttpListenerContext p_ctx, string p_metodo, string[] p_partes, byte[] p_cuerpo)
        {
            HttpListenerResponse resp = p_ctx.Response;
            // images/{tipo}/{propietario}[/{id}]
            if (p_partes.Length < 3 || (p_partes[1] != "products" && p_partes[1] != "categories"))
            {
                Error(resp, 400, 22, "Tipo de imagen no admitido");
                return;
            }
            int propietario = int.Parse(p_partes[2], CultureInfo.InvariantCulture);
            int? id = null;
            if (p_partes.Length > 3 && p_partes[3] != "")
                id = int.Parse(p_partes[3], CultureInfo.InvariantCulture);
            string clavePropietario = p_partes[1] + "/" + propietario;
            if (!imagenes.ContainsKey(clavePropietario))
                imagenes[clavePropietario] = new SortedDictionary<int, byte[]>();
            SortedDictionary<int, byte[]> lista = imagenes[clavePropietario];

            if (p_metodo == "GET")
            {
                if (id != null)
                {
                    if (lista.ContainsKey(id.Value))
                        Responder(resp, 200, lista[id.Value], "image/jpeg");
                    else
                        Responder(resp, 404, null);
                }
                else if (lista.Count == 0)
                    Responder(resp, 404, null);
                else
                    Responder(resp, 200, new XElement("image", new XAttribute("id", propietario),
                        lista.Keys.Select(i => new XElement("declination", new XAttribute("id", i),
                            new XAttribute(xlink + "href", Url + "/api/images/" + clavePropietario + "/" + i)))));
                return;
            }
            if (p_metodo == "DELETE" || p_metodo == "PUT")
            {
                if (id == null || !lista.ContainsKey(id.Value))
                {
                    Error(resp, 404, 87, "No existe la imagen " + id);
                    return;
                }
                if (p_metodo == "DELETE")
                {
                    lista.Remove(id.Value);
                    // La tienda no da como portada una imagen borrada
                    XElement producto;
                    if (p_partes[1] == "products" && recursos["products"].TryGetValue(propietario, out producto) &&
                        Campo(producto, "id_default_image") == id.Value.ToString(CultureInfo.InvariantCulture))
                        producto.SetElementValue("id_default_image", "");
                    Responder(resp, 200, null);
                    return;
                }
            }
            else if (p_metodo != "POST")
            {
                Error(resp, 405, 0, "Método no admitido");
                return;
            }

            if (!recursos[p_partes[1]].ContainsKey(propietario))
            {
                Error(resp, 404, 87, "No existe el propietario de la imagen " + propietario);
                return;
            }
            byte[] jpeg = LeerImagen(p_ctx.Request.ContentType, p_cuerpo);
            if (jpeg == null)
            {
                Error(resp, 400, 66, "Se esperaba una imagen JPEG en la parte \"image\"");
                return;
            }
            int idImagen = id ?? ++ultimaImagen;
            lista[idImagen] = jpeg;
            if (p_partes[1] == "categories")
                Responder(resp, 200, jpeg, "image/jpeg");
            else
                Responder(resp, 200, new XElement("image", new XElement("id", idImagen), new XElement("id_product", propietario)));
        }

        // La parte "image" de un multipart/form-data: entre el final de sus cabeceras y el último
        // CRLF antes del límite final. null si no es un JPEG.
        private static byte[] LeerImagen(string p_tipo, byte[] p_cuerpo)
        {
            if (p_tipo == null || !p_tipo.StartsWith("multipart/form-data") || !p_tipo.Contains("boundary="))
                return null;
            string limite = p_tipo.Substring(p_tipo.IndexOf("boundary=") + 9).Trim('"');
            string texto = Encoding.GetEncoding("ISO-8859-1").GetString(p_cuerpo);
            int inicio = texto.IndexOf("\r\n\r\n");
            int fin = texto.LastIndexOf("\r\n--" + limite);
            if (inicio < 0 || fin < inicio + 4 || !texto.Substring(0, inicio).Contains("name=\"image\""))
                return null;
            inicio += 4;
            // Only JPEG is accepted and no resized copies are made, whereas PrestaShop also takes
            // PNG and GIF uploads and builds its image sizes from them.
            if (fin - inicio < 2 || p_cuerpo[inicio] != 0xFF || p_cuerpo[inicio + 1] != 0xD8)
                return null;
            byte[] jpeg = new byte[fin - inicio];
            Array.Copy(p_cuerpo, inicio, jpeg, 0, jpeg.Length);
            return jpeg;
        }

        private void Error(HttpListenerResponse p_resp, int p_estado, int p_codigo, string p_mensaje)
        {
            Responder(p_resp, p_estado, new XElement("errors", new XElement("error",
                new XElement("code", p_codigo), new XElement("message", new XCData(p_mensaje)))));
        }

        private void Responder(HttpListenerResponse p_resp, int p_estado, XElement p_contenido)
        {
            byte[] datos = new byte[0];
            if (p_contenido != null)
            {
                XElement raiz = new XElement("prestashop", new XAttribute(XNamespace.Xmlns + "xlink", xlink.NamespaceName), p_contenido);
                datos = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + raiz.ToString());
            }
            // Answers are always XML. An output_format=JSON query is ignored, unlike PrestaShop,
            // which then answers in JSON.
            Responder(p_resp, p_estado, datos, "text/xml;charset=utf-8");
        }

        private void Responder(HttpListenerResponse p_resp, int p_estado, byte[] p_datos, string p_tipo)
        {
            try
            {
                p_resp.StatusCode = p_estado;
                p_resp.ContentType = p_tipo;
                p_resp.ContentLength64 = p_datos.Length;
                p_resp.OutputStream.Write(p_datos, 0, p_datos.Length);
                p_resp.OutputStream.Close();
            }
            catch (Exception)
            {
                // El cliente ya no espera la respuesta
            }
        }
    }
}
