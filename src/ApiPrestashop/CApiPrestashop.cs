using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Globalization;
using CS_ApiPrestashop.Objects;

namespace ApiPrestashop
{
    public class CApiPrestashop : IEjecutar
    {

        string _rutaAplicacion  = Path.GetDirectoryName(Application.ExecutablePath);


        private prestashopCategory getCategoria(TCabecera p_cabecera, int p_idCategoria)
        {
            try {
                new CLog("CApiPrestashop.getCategoria(). ", CLog.NIVEL_LOG_DEBUG);

                // Invocamos a prestashop
                CApiWebRequest cwr = new CApiWebRequest(
                        p_cabecera.url,
                        "categories/" + p_idCategoria.ToString(),
                        "GET",
                        p_cabecera.clave);


                string strResp = cwr.setContent(null, "application/xml");

                if (strResp.Length == 0) {
                    throw new Exception("No se ha encontrado la categoría");
                }

                // Deserializamos la respuesta
                prestashop ps = (prestashop)deserializar(strResp, typeof(prestashop));

                // Devolvemos la respuesta
                return ps.category;

            }
            catch(Exception ex) {
                new CLog("Error en CApiPrestashop.getCategoria", ex);
                throw;
            }
        }

        public int enviarCategoria(string p_xmlIn, ref string p_resultado)
        {
			try
			{             
				TEnvioCategoria tec = (TEnvioCategoria)deserializar(p_xmlIn, typeof(TEnvioCategoria));
                new CLog("enviarCategoria(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(tec.cabecera.nivelTraza));

                // Comprobamos el id y el método
                checkIdMetodo(tec.categoria.id, tec.cabecera.metodo);  
              
				// Si el método <> DELETE montamos los elementos
                prestashop psIn = null;
                if (tec.cabecera.metodo != "DELETE") {

                    new CLog("enviarCategoria(). Instanciamos prestashop", Int32.Parse(tec.cabecera.nivelTraza));
				    psIn = new prestashop();
				    psIn.category = new prestashopCategory();

                    // Si el método es PUT hay que poner date_add a null
                    if (tec.cabecera.metodo == "PUT")
                    {
                        psIn.category.date_add = null; 
                    }

					// Id
                    if (tec.categoria.id != null)
                        psIn.category.id = Int32.Parse(tec.categoria.id);

                    // Id del padre
                    if (tec.categoria.idPadre != null) {
                        psIn.category.id_parent = Int32.Parse(tec.categoria.idPadre);
                    }

					// Descripción
					if (tec.categoria.descripcion == null)
						throw new Exception("Es necesario indicar la descripción de la categoria");
                    int idLang = getIDLang( tec.cabecera );
                    psIn.category.name = new prestashopCategoryLanguage[1];
                    psIn.category.name[0]= new prestashopCategoryLanguage();
                    psIn.category.name[0].id = idLang;
                    psIn.category.name[0].idSpecified = true;
					psIn.category.name[0].Value = tec.categoria.descripcion;
					// >>> Atributo link rewrite
					psIn.category.link_rewrite = new prestashopCategoryLanguage1[1];
					psIn.category.link_rewrite[0] = new prestashopCategoryLanguage1();
                    psIn.category.link_rewrite[0].id = idLang;
                    psIn.category.link_rewrite[0].idSpecified = true;
					// Hay que convertir la descripción en link_revrite
					psIn.category.link_rewrite[0].Value = 
						getLinkRewrite(tec.categoria.descripcion);					
					// >>> Atributo descripción
					psIn.category.description = new prestashopCategoryLanguage2[1];
					psIn.category.description[0] = new prestashopCategoryLanguage2();
                    psIn.category.description[0].id= idLang;
					psIn.category.description[0].idSpecified = true;
					psIn.category.description[0].Value = tec.categoria.descripcion;
					// >>> Otros atributos
                    psIn.category.id_shop_default = idLang;
                    psIn.category.is_root_category = 0;
                    psIn.category.active = 1;
                }


                // Instanciamos la clase CApiWebRequest
                new CLog("enviarCategoria(). Instanciamos CApiWebRequest", Int32.Parse(tec.cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                    tec.cabecera.url,
                    "categories" +
                    ((tec.cabecera.metodo != "POST") ?
                        ("/" + tec.categoria.id.ToString()) : ""),
                    tec.cabecera.metodo,
                    tec.cabecera.clave);

                // Invocamos con el stream cargado de xml
                new CLog("enviarCategoria(). Invocamos setContent", Int32.Parse(tec.cabecera.nivelTraza));
                string strResp = cwr.setContent(psIn, "application/xml");


                // An empty reply counts as success, and the id from the request is returned. After
                // a POST no id was sent, so Int32.Parse of a null id throws and the catch returns
                // -1.
                if (strResp.Length == 0)
                    return Int32.Parse(tec.categoria.id); // Si todo ha ido bien la respuesta es vacía 

                // Deserializamos la respuesta
                new CLog("enviarCategoria(). Deserializamos el resultado. Xml=" + strResp, Int32.Parse(tec.cabecera.nivelTraza));
                prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));


                // Si no hay errores devolvemos la id de la categoria
                if (psOut.errors == null)
                {
                    new CLog("enviarCategoria(). No hay errores. Retornamos " + psOut.category.id.ToString(), Int32.Parse(tec.cabecera.nivelTraza));
                    return psOut.category.id.Value;
                }


                // Hay errores
                new CLog("enviarCategoria(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(), Int32.Parse(tec.cabecera.nivelTraza));
				p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
				return -2;
			}
			catch (Exception ex)
			{				
				new CLog("Error en enviarCategoria()", ex);
				p_resultado = ex.Message;
				return -1;
			}
            finally
            {
                Application.DoEvents();
            }
		}

        // Envía una marca a Prestashop.
        // Retorna:
        //          ID de la marca en Prestashop.
        //          -1 - Error general.
        //          -2 - Recibida respuesta de PrestaShop con errores.
        public int enviarMarca(string p_xmlIn, ref string p_resultado)
        {
            try {
                TEnvioMarca psPetition = (TEnvioMarca)deserializar(p_xmlIn, typeof(TEnvioMarca));
                new CLog("enviarMarca(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));

                // Comprobamos el id y el método
                checkIdMetodo(psPetition.marca.id, psPetition.cabecera.metodo);

                // Si el método <> DELETE montamos los elementos
                prestashop psIn = null;
                if (psPetition.cabecera.metodo != "DELETE") {
                    new CLog("enviarMarca(). Instanciamos prestashop", Int32.Parse(psPetition.cabecera.nivelTraza));
                    psIn = new prestashop();
                    psIn.manufacturer = new prestashopManufacturer();

                    // Id
                    if (psPetition.marca.id != null)
                        psIn.manufacturer.id = Int32.Parse(psPetition.marca.id);

                    // Descripción
                    if (psPetition.marca.descripcion == null)
                        throw new Exception("Es necesario indicar la descripción de la marca");
                    psIn.manufacturer.name = psPetition.marca.descripcion;
                    // Otros atributos
                    psIn.manufacturer.active = 1;
                }

                // Instanciamos la clase CApiWebRequest
                new CLog("enviarMarca(). Instanciamos CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                    psPetition.cabecera.url,
                    "manufacturers" +
                    ((psPetition.cabecera.metodo == "DELETE") ?
                        ("/" + psPetition.marca.id.ToString()) : ""),
                    psPetition.cabecera.metodo,
                    psPetition.cabecera.clave);

                // Invocamos con el stream cargado de xml
                new CLog("enviarMarca(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                string strResp = cwr.setContent(psIn, "application/xml");


                if (strResp.Length == 0)
                    return Int32.Parse(psPetition.marca.id); // Si todo ha ido bien la respuesta es vacía 

                // Deserializamos la respuesta
                new CLog("enviarMarca(). Deserializamos el resultado. Xml=", Int32.Parse(psPetition.cabecera.nivelTraza));
                prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));


                // Si no hay errores devolvemos la id
                if (psOut.errors == null) {
                    new CLog("enviarMarca(). No hay errores. Retornamos " + psOut.manufacturer.id.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                    return psOut.manufacturer.id.Value;
                }

                // Hay errores
                new CLog("enviarMarca(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
                return -2;
            }
            catch(Exception ex) {
                new CLog("Error en enviarMarca()", ex);
                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// PUT and DELETE need an id because it goes in the URL. POST must not have one because the
        /// server assigns it.
        /// </summary>
        private void checkIdMetodo(string p_id, string p_metodo)
		{
			// En los métodos PUT y DELETE el id debe venir cubierto
			if ((p_id == null) && ((p_metodo == "PUT") || (p_metodo == "DELETE")))
				throw new Exception("En los métodos PUT y DELETE es necesario indicar el id");

			// En el método POST el id NO debe venir cubierto
			if ((p_id != null) && (p_metodo == "POST"))
				throw new Exception("En el método POST no hay que indicar id");
		}

        // Prepara un link rewrite a partir de una cadena
        private string getLinkRewrite(string p_linkRewrite)
		{
			// The text is lowercased, then characters other than a-z, digits, spaces and hyphens
			// are removed. Runs of spaces or hyphens become one hyphen. "Camisa  Azul-Grande!"
			// becomes "camisa-azul-grande". Accented letters are removed, not changed into plain
			// letters.
			string linkRewrite = p_linkRewrite.ToLower();
			// Quitamos caracteres raros
			linkRewrite = System.Text.RegularExpressions.Regex.Replace(linkRewrite, "[^a-z0-9\\s-]", "");
			// quitamos espacios
			linkRewrite = System.Text.RegularExpressions.Regex.Replace(linkRewrite, "[\\s-]+", " ").Trim();
			// Convertimos los espacios en -
			linkRewrite = System.Text.RegularExpressions.Regex.Replace(linkRewrite, "\\s", "-");
			// Retornamos el linkRewrite		
			return linkRewrite;
		}

        // Oculta la clave de acceso de un xml antes de escribirlo en el log
        private string ocultarClave(string p_xml)
        {
            if (p_xml == null)
                return null;
            // The key is hidden before logging. Singleline lets the pattern match across line
            // breaks, and the lazy .*? stops at the first closing tag.
            return System.Text.RegularExpressions.Regex.Replace(p_xml, "<clave>.*?</clave>", "<clave>***</clave>",
                System.Text.RegularExpressions.RegexOptions.Singleline);
        }

        // Elimina decimales sobrantes de un precio dejando 6 decimales
        private float prepararPrecio(string p_precio)
        {
            try
            {
                // The price is expected with a comma decimal separator, and the fraction is cut to
                // 6 digits. "1,23456789" becomes "1,234567". Without a comma, aux[1] throws and
                // the catch parses the whole string.
                string[] aux = p_precio.Split(',');
                string prec = aux[0];
                string dec = String.Empty;

                if (aux[1].Length > 6)
                    dec = aux[1].Substring(0, 6);
                else
                    dec = aux[1];

                // float.Parse uses the current culture, so the comma form here parses as intended
                // only when the culture uses a comma for decimals.
                return float.Parse( prec + ',' + dec );
            }
            catch (Exception )
            {
                return float.Parse(p_precio);
            }

        }

        // Envía un productoc a Prestashop.
        // Retorna:
        //          ID del producto en Prestashop.
        //          -1 - Error general.
        //          -2 - Recibida respuesta de PrestaShop con errores.
        public int enviarProducto(string p_xmlIn, ref string p_resultado)
        {
            try {
                TEnvioProducto psPetition = (TEnvioProducto)deserializar(p_xmlIn, typeof(TEnvioProducto));
                new CLog("enviarProducto(). Inicio. XmlIn=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));

                // Comprobamos el id y el método
                checkIdMetodo(psPetition.producto.id, psPetition.cabecera.metodo);

                prestashop psIn = null;

                // Si el método <> DELETE montamos los elementos
                new CLog("enviarProducto(). Instanciamos prestashop: " + psPetition.cabecera.metodo, Int32.Parse(psPetition.cabecera.nivelTraza));
                // For products the request object is always created, so DELETE still sends an
                // empty prestashop element.
                psIn = new prestashop();
                if (psPetition.cabecera.metodo != "DELETE") {

                    psIn.product = new prestashopProduct();
                    if (psPetition.producto.id != null)
                    {
                        psIn.product.@new = "1";
                        psIn.product.id = Int32.Parse(psPetition.producto.id);
                    }
                    else
                        psIn.product.@new="0";
                    
                    if (psPetition.cabecera.metodo == "PUT") {
                        try {
                            new CLog("enviarProducto(). descarga datos actuales producto", Int32.Parse(psPetition.cabecera.nivelTraza));

                            CApiWebRequest cwrActual = new CApiWebRequest(
                                psPetition.cabecera.url,
                                "products/" + psPetition.producto.id,
                                "GET",
                                psPetition.cabecera.clave);

                            string strRespActual = cwrActual.setContent(null, "application/xml");

                            // Deserializamos la respuesta
                            new CLog("enviarProducto(). Deserializamos el resultado de la descarga.", Int32.Parse(psPetition.cabecera.nivelTraza));
                            prestashop psd = (prestashop)deserializar(strRespActual, typeof(prestashop));
                            // For PUT, the stored shipping cost and creation date are copied from
                            // the current product so the update does not reset them. If that read
                            // fails, the current local time and a cost of 0 are used and the send
                            // goes ahead.
                            psIn.product.additional_shipping_cost = psd.product.additional_shipping_cost;
                            psIn.product.date_add = psd.product.date_add;

                        }
                        catch (Exception ex) {                            
                            // The creation date is sent as local time because the service does not
                            // accept UTC.
                            DateTime dt = DateTime.Now; // PrestaShop no permite UTC
                            psIn.product.date_add = dt.ToString("yyyy-MM-dd HH:mm:ss");
                            psIn.product.additional_shipping_cost = 0;
                            new CLog("Error al descargar datos actuales del producto: enviarProducto()... continuando con el envio.", ex);
                        }
                    }
                    else {
						DateTime dt = DateTime.Now; // PrestaShop no permite UTC
                        psIn.product.date_add = dt.ToString("yyyy-MM-dd HH:mm:ss");
                    }                    

                    int idLang = getIDLang(psPetition.cabecera);

					int num_idiomas=1;
					// Descripción
					if (psPetition.producto.descripcion != null)
					{
						psIn.product.name = new prestashopProductLanguage4[num_idiomas];
						psIn.product.name[0] = new prestashopProductLanguage4();
						psIn.product.name[0].id = idLang;
						psIn.product.name[0].idSpecified = true;
						psIn.product.name[0].Value = psPetition.producto.descripcion;

					}
					else
						throw new Exception("Es necesario indicar la descripción del artículo");

					// Meta Titulo
					if (psPetition.producto.metaTitulo != null)
					{
						psIn.product.meta_title = new prestashopProductLanguage2[1];
						psIn.product.meta_title[0]= new prestashopProductLanguage2();
						psIn.product.meta_title[0].id = idLang;
						psIn.product.meta_title[0].idSpecified = true;
						psIn.product.meta_title[0].Value = psPetition.producto.metaTitulo;
					}

					// Meta Descripción
					if (psPetition.producto.metaDescripcion != null)
					{
						psIn.product.meta_description = new prestashopProductLanguage[1];
						psIn.product.meta_description[0]= new prestashopProductLanguage();
						psIn.product.meta_description[0].id = idLang;
						psIn.product.meta_description[0].idSpecified = true;
						psIn.product.meta_description[0].Value = psPetition.producto.metaDescripcion;
					}

					// Url Amigable
					// Si no viene url amigable se genera a partir de la descripción.
					string linkRewrite = "";
					if ((psPetition.producto.urlAmigable != null) && (psPetition.producto.urlAmigable.Length > 0)) {
						linkRewrite = getLinkRewrite(psPetition.producto.urlAmigable);
					}
					else {
						linkRewrite = getLinkRewrite(psPetition.producto.descripcion);
					}
					psIn.product.link_rewrite = new prestashopProductLanguage3[num_idiomas];
					psIn.product.link_rewrite[0]= new prestashopProductLanguage3();
                    psIn.product.link_rewrite[0].id = idLang;
                    psIn.product.link_rewrite[0].idSpecified = true;
                    psIn.product.link_rewrite[0].Value = linkRewrite;

					// Precio
					if (psPetition.producto.precio != null) {						
						psIn.product.price = prepararPrecio(psPetition.producto.precio); // Ajusta y formatea un precio con decimales
					}
					else
						throw new Exception("Es necesario indicar el precio del producto");

					// Grupo de reglas del tipo de iva.
					if (!String.IsNullOrEmpty(psPetition.producto.idGrupoReglasTipoIva) ) {
                        psIn.product.id_tax_rules_group = new prestashopProductId_tax_rules_group();
						psIn.product.id_tax_rules_group.Value = Int32.Parse(psPetition.producto.idGrupoReglasTipoIva); 
					}
                    else {
                        psIn.product.id_tax_rules_group = new prestashopProductId_tax_rules_group();
                        psIn.product.id_tax_rules_group.Value = 0;
                    }

                    // Categorias.
                    if (!String.IsNullOrEmpty(psPetition.producto.categoria)) {
                        char[] separator = new char[] { '|' };
                        // At most 3 ids are taken. Split with a count of 3 leaves any further
                        // pipes inside the third piece, so Int32.Parse on that piece fails. The
                        // last id becomes the default category, so "2|5|9" sets 9 as default and
                        // links all three.
                        string[] categorias = psPetition.producto.categoria.Split(separator, 3);

                        // La ultima categoria es la que se coloca por defecto
                        psIn.product.id_category_default = new prestashopProductId_category_default();
                        psIn.product.id_category_default.Value = Int32.Parse(categorias[categorias.Length - 1]);

                        psIn.product.associations = new prestashopProductAssociations();

                        psIn.product.associations.categories = new prestashopProductAssociationsCategories();
                        psIn.product.associations.categories.category = new prestashopProductAssociationsCategoriesCategory[categorias.Length];

                        for (int i = 0; i < categorias.Length; i++) { 
                            psIn.product.associations.categories.category[i] = new prestashopProductAssociationsCategoriesCategory();
                            psIn.product.associations.categories.category[i].id = Int32.Parse(categorias[i]);
                        }

                    }

                    // Id del fabricante
                    if (!String.IsNullOrEmpty(psPetition.producto.marca)) {
                        psIn.product.id_manufacturer = Int32.Parse(psPetition.producto.marca);
                    }

                    // Código
					if (psPetition.producto.codigo != null) {
                        psIn.product.reference = psPetition.producto.codigo;
                    }
                    psIn.product.supplier_reference = psPetition.producto.referenciaProveedor;
                    psIn.product.ean13 = psPetition.producto.ean;

                    psIn.product.description = new prestashopProductLanguage5[num_idiomas];
					psIn.product.description[0]= new prestashopProductLanguage5();
                    psIn.product.description[0].id = idLang;
                    psIn.product.description[0].idSpecified = true;
                    psIn.product.description[0].Value = psPetition.producto.notas;

					// Activa o no
					if (psPetition.producto.activo != null)
						psIn.product.active = Int32.Parse(psPetition.producto.activo);

                    // Otros atributos
                    psIn.product.available_for_order = 1;
                    psIn.product.show_price = 1;

                    if (!String.IsNullOrEmpty(psPetition.producto.unidadesCaja))
                        psIn.product.minimal_quantity = Int32.Parse( psPetition.producto.unidadesCaja )==0 ? 1 : Int32.Parse( psPetition.producto.unidadesCaja );
                    else
                        psIn.product.minimal_quantity = 1;

                    if (!String.IsNullOrEmpty(psPetition.producto.peso))
                        psIn.product.weight = float.Parse(psPetition.producto.peso);
                    else
                        psIn.product.weight = 1;

                    // Si el producto tiene marca hay que pasarla.
                    if (!String.IsNullOrEmpty(psPetition.producto.marca))
                        psIn.product.id_manufacturer = Int32.Parse(psPetition.producto.marca);

                    psIn.product.ean13 = psPetition.producto.ean;

                    psIn.product.description_short = new prestashopProductLanguage6[num_idiomas];
					psIn.product.description_short[0]= new prestashopProductLanguage6();
                    psIn.product.description_short[0].id = idLang;
					psIn.product.description_short[0].idSpecified = true;
					psIn.product.description_short[0].Value = psPetition.producto.descripcionCorta;


					if (psPetition.producto.esVirtual == "1") {
                        new CLog("enviarProducto(). El producto es virtual", Int32.Parse(psPetition.cabecera.nivelTraza));
                        psIn.product.is_virtual = 1;
                    }

                    // Dimensiones del producto
                    if (!String.IsNullOrEmpty(psPetition.producto.anchura))
                        psIn.product.width = float.Parse(psPetition.producto.anchura);
                    if (!String.IsNullOrEmpty(psPetition.producto.altura))
                        psIn.product.height = float.Parse(psPetition.producto.altura);
                    if (!String.IsNullOrEmpty(psPetition.producto.profundidad))
                        psIn.product.depth = float.Parse(psPetition.producto.profundidad);

                    // Campos obligatorios (no deben ir vacíos).
                    psIn.product.advanced_stock_management = 0;
                    psIn.product.on_sale = 0;
                    psIn.product.id_shop_default = 1;
                    psIn.product.low_stock_threshold = "0";
                    psIn.product.low_stock_alert = "0";
                    psIn.product.state = 1;
                }

                // Instanciamos la clase CApiWebRequest
                new CLog("enviarProducto(). Instanciamos CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                    psPetition.cabecera.url,
                    "products" +
                    ((psPetition.cabecera.metodo == "DELETE") ?
                        ("/" + psPetition.producto.id.ToString()) : ""),
                    psPetition.cabecera.metodo,
                    psPetition.cabecera.clave);

                // Invocamos con el stream cargado de xml
                new CLog("enviarProducto(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                string strResp = cwr.setContent(psIn, "application/xml");


                if (strResp.Length == 0)
                    return Int32.Parse(psPetition.producto.id); // Si todo ha ido bien la respuesta es vacía 

                // Deserializamos la respuesta
                new CLog("enviarProducto(). Deserializamos el resultado. Xml=", Int32.Parse(psPetition.cabecera.nivelTraza));
                prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));


                // Si no hay errores devolvemos la id del producto
                if (psOut.errors == null) {

                    new CLog("enviarProducto(). No hay errores. Retornamos: " + psOut.product.id.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                    return psOut.product.id.Value;
                }

                // Hay errores
                new CLog("enviarProducto(). Hay errores. Retornamos: " + psOut.errors.error.code.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
                return -2;
            }
            catch (Exception ex) {
                new CLog("Error en enviarProducto().", ex);
                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
        }

        // Envía una combiancion de producto a Prestashop.
        // Retorna:
        //          ID de la combinación en Prestashop.
        //          -1 - Error general.
        //          -2 - Recibida respuesta de PrestaShop con errores.
        public int enviarCombinacion(string p_xml, ref string p_resultado)
        {
            try {
                TEnvioCombinacion psPetition = (TEnvioCombinacion)deserializar(p_xml, typeof(TEnvioCombinacion));
                new CLog("enviarCombinacion(). Inicio. XmlIn=" + ocultarClave(p_xml), Int32.Parse(psPetition.cabecera.nivelTraza));

                // Comprobamos el id y el método
                checkIdMetodo(psPetition.combinacion.id, psPetition.cabecera.metodo);

                // Si el método <> DELETE montamos los elementos
                prestashop psIn = null;
                if (psPetition.cabecera.metodo != "DELETE")
                {
                    new CLog("enviarCombinacion(). Instanciamos prestashop", Int32.Parse(psPetition.cabecera.nivelTraza));
                    psIn = new prestashop();

                    // El id del producto es obligatorio
                    if (psPetition.combinacion.idProducto == null)
                        throw new Exception("Es necesario indicar el id de producto para la combinación");

                    psIn.combination = new prestashopCombination();
                    if (psPetition.combinacion.id != null) { 
                        psIn.combination.id = psPetition.combinacion.id;
                    }

                    psIn.combination.id_product = new prestashopCombinationId_product();
                    psIn.combination.id_product.Value = psPetition.combinacion.idProducto;

                    // A new combination needs both a color and a size. For PUT they are still
                    // needed to send the option values, default_on and low_stock_alert.
                    if ((psPetition.cabecera.metodo == "POST") && ((psPetition.combinacion.idColor == null) || (psPetition.combinacion.idTalla == null)))
                        throw new Exception("Es necesario indicar los id de talla y color para el alta de combinaciones");

                    // Si se pasan los id de color y talla informamos los valores de la combinación.
                    if ((psPetition.combinacion.idColor != null) && (psPetition.combinacion.idTalla != null)) {
                        psIn.combination.associations = new prestashopCombinationAssociations();
                        psIn.combination.associations.product_option_values = 
                            new prestashopCombinationAssociationsProduct_option_values();
                        psIn.combination.associations.product_option_values.nodeType = "product_option_value";
                        psIn.combination.associations.product_option_values.product_option_value =
                            new prestashopCombinationAssociationsProduct_option_valuesProduct_option_value[2];

                        // The order matters: color goes in slot 0 and size in slot 1.
                        // getDatosCombinacion reads them back in the same positions.
                        psIn.combination.associations.product_option_values.product_option_value[0] = new prestashopCombinationAssociationsProduct_option_valuesProduct_option_value();
                        psIn.combination.associations.product_option_values.product_option_value[0].id = psPetition.combinacion.idColor;

                        psIn.combination.associations.product_option_values.product_option_value[1] = new prestashopCombinationAssociationsProduct_option_valuesProduct_option_value();
                        psIn.combination.associations.product_option_values.product_option_value[1].id = psPetition.combinacion.idTalla;

                        // Si el método es PUT sólo se actualizará la id de producto, las ids de valores de talla y color, el price, el default_on y la weight. 
                        // Si se quieren actualizar los demás valores usar el método POST.
                        // (Por eso hay que pasar el op con las id de color y talla informadas sea PUT o POST)
                        psIn.combination.default_on = psPetition.combinacion.defecto;
                        psIn.combination.low_stock_alert = 0;
                    }

                    // Precio de la combinación
                    if ((psPetition.combinacion.precio != null)&&(psPetition.combinacion.precio != ""))
                        psIn.combination.price = float.Parse(psPetition.combinacion.precio);
                    else
                        psIn.combination.price = 0;

                    // Stock
                    if ((psPetition.combinacion.stock != "") && (psPetition.combinacion.stock != null))
                        psIn.combination.quantity = Int32.Parse(psPetition.combinacion.stock);
                    else
                        psIn.combination.quantity = 0;

                }

                // Instanciamos la clase CApiWebRequest
                new CLog("enviarCombinacion(). Instanciamos CApiWebRequest.", Int32.Parse(psPetition.cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                    psPetition.cabecera.url,
                    "combinations" +	// Si queremos poner imagenes a la combinación hay que utilizar el ws images como url en métododo POST(alta) 
                    ((psPetition.cabecera.metodo == "DELETE" || psPetition.cabecera.metodo == "PUT") ?
                    ("/" + psPetition.combinacion.id) : ""),
                    psPetition.cabecera.metodo,
                    psPetition.cabecera.clave);

                // Invocamos con el stream cargado de xml
                new CLog("enviarCombinacion(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                string strResp = cwr.setContent(psIn, "application/xml");


                if (strResp.Length == 0)
                    return Int32.Parse(psPetition.combinacion.id); // Si todo ha ido bien la respuesta es vacía 

                // Deserializamos la respuesta
                new CLog("enviarCombinacion(). Deserializamos resultado. Xml=", Int32.Parse(psPetition.cabecera.nivelTraza));
                prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));


                // Si no hay errores devolvemos la id del producto
                if (psOut.errors == null) {
                    new CLog("enviarCombinacion(). No hay errores. Retornamos:" + psOut.combination.id.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                    return Int32.Parse(psOut.combination.id);
                }

                // Hay errores
                new CLog("enviarCombinacion(). Hay errores. Retornamos:" + psOut.errors.error.code.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
                return -2;
            }
            catch (Exception ex) {
                new CLog("Error en enviarCombinacion()", ex);
                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
        }

        public int getIdStock(TEnvioStock p_datos)
        {
			try
            {
                // This asks for the stock_available id of a product. Combination "0" means the
                // product itself. Any other value also filters by id_product_attribute.
                string strUrl = "stock_availables?display=[id]&filter[id_product]=[" + p_datos.stock.idProducto + "]";

                // Si la stock es de combinación el filtro a pasar es diferente
                if (p_datos.stock.idCombinacion != "0")
                    strUrl += "&filter[id_product_attribute]=[" + p_datos.stock.idCombinacion + "]";
               
                CApiWebRequest cwr = new CApiWebRequest(
                    p_datos.cabecera.url,
                    strUrl,
                    "GET",
                    p_datos.cabecera.clave);

                // Invocamos con el stream cargado de xml
                new CLog("getIdStock(). Invocamos setContent", Int32.Parse(p_datos.cabecera.nivelTraza));
                string strResp = cwr.setContent(null, "application/xml");

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(strResp);

                XmlNode id= xmlDoc.DocumentElement.SelectSingleNode("stock_availables/stock_available/id");

                // Si no hemos encontrado id devolvemos 0.
                if( id != null)
                    return Int32.Parse(id.FirstChild.Value);
                else
                    return 0;
            }
            catch(Exception)
            {
                throw;
            }
        }

        private void getDatosCombinacion(TCabecera p_cabecera, int p_idCombinacion, ref int p_idTalla, ref int p_idColor, ref int p_defecto)
        {
            try {

                // Talla and color start at MinValue so the caller can tell when nothing was read,
                // for example after an empty response.
                p_idTalla = Int32.MinValue;
                p_idColor = Int32.MinValue;
                p_defecto=Int32.MinValue;

                CApiWebRequest cwr = new CApiWebRequest(
                    p_cabecera.url,
                    "combinations/" + p_idCombinacion.ToString(),
                    "GET",
                    p_cabecera.clave);

                string strResp = cwr.setContent(null, "application/xml");

                if (strResp.Length == 0) {
                    return;
                }

                // Deserializamos la respuesta
                prestashop ps = (prestashop)deserializar(strResp, typeof(prestashop));

                p_idColor = Int32.Parse(ps.combination.associations.product_option_values.product_option_value[0].id);
                p_idTalla= Int32.Parse(ps.combination.associations.product_option_values.product_option_value[1].id);
                p_defecto = Int32.Parse(ps.combination.default_on);
            }
            catch (Exception) {
                throw;
            }
        }

        // Envía un stock a Prestashop.
        // Retorna:
        //          ID del stock en Prestashop.
        //          -1 - Error general.
        //          -2 - Recibida respuesta de PrestaShop con errores.
        public int enviarStock(string p_xmlIn, ref string p_resultado)
        {
            try {
                TEnvioStock psPetition = (TEnvioStock)deserializar(p_xmlIn, typeof(TEnvioStock));
                new CLog("enviarStock(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));

                prestashop psIn = null;

                if (psPetition.cabecera.metodo != "PUT")
                    throw new Exception("Sólo está permitido el métod PUT");

                // Montamos los elementos
                new CLog("enviarStock(). Creamos la clase prestashop", Int32.Parse(psPetition.cabecera.nivelTraza));
                psIn = new prestashop();
                psIn.stock_available = new prestashopStock_available();

                // El id del producto es obligatorio
                if (psPetition.stock.idProducto == null)
                    throw new Exception("Es necesario indicar el id de producto");

                // id
                if (psPetition.stock.id != null)
                    psIn.stock_available.id = Int32.Parse(psPetition.stock.id);
                else {
                    // On a WooCommerce backend, the stock id is the id of the combination, or of
                    // the product when the combination is "0".
                    if (psPetition.cabecera.woo == "1")
                    {
                        //  en woo la id del stock es la id del producoto donde se guarda (este o el grupo)
                        new CLog("No se ha pasado id, en woocommerce es la id del producto o combinacion", Int32.Parse(psPetition.cabecera.nivelTraza));
                        if (psPetition.stock.idCombinacion != "0")
                            psIn.stock_available.id = Int32.Parse(psPetition.stock.idCombinacion);
                        else
                            psIn.stock_available.id = Int32.Parse(psPetition.stock.idProducto); 

                    }
                    else
                    {
                        // Si no viene el id habrá que recuperarlo consultando el producto/combinación
                        new CLog("No se ha pasado id, lo busco en el producto", Int32.Parse(psPetition.cabecera.nivelTraza));
                        psIn.stock_available.id = getIdStock(psPetition);
                        new CLog("id encontrado =  " +psIn.stock_available.id, Int32.Parse(psPetition.cabecera.nivelTraza));
                    }

                }

                new CLog("parseando id =  " + psIn.stock_available.id, Int32.Parse(psPetition.cabecera.nivelTraza));
                psIn.stock_available.id_product = new prestashopStock_availableId_product();
                psIn.stock_available.id_product.Value = Int32.Parse(psPetition.stock.idProducto);

                // Si no hemos conseguido id no seguimos.
                if (psIn.stock_available.id == 0) {
                    new CLog("No se encontró", CLog.NIVEL_LOG_DEBUG);
                    return 0;
                }

				// Cantidad
                if (psPetition.stock.cantidad == null)
                    throw new Exception("Es necesario indicar la cantidad");
				psIn.stock_available.quantity = float.Parse(psPetition.stock.cantidad); 
                
				// Tienda
                psIn.stock_available.id_shop = new prestashopStock_availableId_shop();
                psIn.stock_available.id_shop.Value = 1;   

                //Id de combinación
                new CLog("parseando idCombinacion =  " + psPetition.stock.idCombinacion, Int32.Parse(psPetition.cabecera.nivelTraza));
                if ((psPetition.stock.idCombinacion != null) && (psPetition.stock.idCombinacion != ""))
                    psIn.stock_available.id_product_attribute = Int32.Parse(psPetition.stock.idCombinacion);


                // Instanciamos la clase CApiWebRequest
                new CLog("enviarStock(). Instanciamos la clase CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                    psPetition.cabecera.url,
					"stock_availables/" + psIn.stock_available.id,
                    psPetition.cabecera.metodo,
                    psPetition.cabecera.clave);

                // Invocamos con el stream cargado de xml
                new CLog("enviarStock(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                string strResp = cwr.setContent(psIn, "application/xml");

                new CLog("recibido:  " + strResp , Int32.Parse(psPetition.cabecera.nivelTraza));


                // Deserializamos la respuesta
                new CLog("enviarStock(). Deserializamos el resultado. Xml=", Int32.Parse(psPetition.cabecera.nivelTraza));
                prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));


                // Si no hay errores devolvemos la id del producto
                if (psOut.errors == null) {
                    new CLog("enviarStock(). No hay errores. Retornamos " + psOut.stock_available.id.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                    return psOut.stock_available.id.Value;
                }

                // Hay errores
                new CLog("enviarStock(). Hay errores. Retornamos " + psOut.errors.error.code, Int32.Parse(psPetition.cabecera.nivelTraza));

                // El error 92 indica que no existe el id de combinacion, Puede ser que se haya borrado de prestashop o sea mal la combinación.
                // Por tema de unificación de criterios hay que buscar la combinación y si existe actualizar el stock poniendo la cantidad y la id de combinación a null
                // y si no existe hay que borrarla en la aplicación.
                if (psOut.errors.error.code == 92) {
                    // Intento obtener la talla y el color
                    new CLog("enviarStock(). Intento obtener la talla y el color de la combinación", Int32.Parse(psPetition.cabecera.nivelTraza));
					int idTalla=int.MinValue;
					int idColor=int.MinValue;
					int defecto=int.MinValue;
					int idCombinacion=Int32.Parse(psPetition.stock.idCombinacion); 
					getDatosCombinacion(psPetition.cabecera, idCombinacion, ref idTalla, ref idColor,ref defecto);
                    if ((idTalla == Int32.MinValue) || (idColor == Int32.MinValue))
                    { 	// No se ha obtenido talla y/o color. Enviamos la petición para borrar la combinación
						new CLog("enviarStock(). No se ha encontrado datos de combinación",
                            Int32.Parse(psPetition.cabecera.nivelTraza));
                        p_resultado = "No existe la combinación hay que volver a subir el stock";
						return -3;
                    }

                    // Se ha obtenido talla y/o color
                    // Borramos la combinación
                    new CLog("enviarStock(). Borro la combinación", Int32.Parse(psPetition.cabecera.nivelTraza));
                    TEnvioCombinacion tec = new TEnvioCombinacion();
                    tec.cabecera = new TCabecera();
                    tec.cabecera.clave = psPetition.cabecera.clave;
                    tec.cabecera.metodo = "DELETE";
                    tec.cabecera.nivelTraza = psPetition.cabecera.nivelTraza;
                    tec.cabecera.url = psPetition.cabecera.url;
                    tec.combinacion = new TCombinacion();
                    tec.combinacion.defecto = defecto.ToString();
                    tec.combinacion.id = idCombinacion.ToString();
					tec.combinacion.idColor=idColor.ToString();
                    tec.combinacion.idTalla = idTalla.ToString();
                    tec.combinacion.idProducto = psPetition.stock.idProducto;
                    // Invocamos a borrar la combinación
                    int res = enviarCombinacion(
                        serializar(tec, typeof(TEnvioCombinacion)), ref p_resultado);
                    if (res > 0)
                    { // Hemos borrado la combinación:
                        new CLog("enviarStock(). Combinación borrada correctamente",
                            Int32.Parse(psPetition.cabecera.nivelTraza));
                        p_resultado = "Se ha borrado la combinacion, es necesario volver a subir el stock";
						return -3;
                    }
                    else
                    { // No hemos podido borrar la combinación:
                        new CLog("enviarStock(). No se ha podido borrar la combinación. " + p_resultado,
                            Int32.Parse(psPetition.cabecera.nivelTraza));
                        p_resultado="No se ha podido borrar la combinacion. " + p_resultado;
						return -2;
                    }
                }

                p_resultado = psOut.errors.error.code + "-" + psOut.errors.error.message;
                return -2;
            }
            catch (Exception ex) {
                new CLog("Error en enviarStock()", ex);
                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
        }

        // Envía un valor de atributo a Prestashop.
        // Retorna:
        //          ID del valor en Prestashop.
        //          -1 - Error general.
        //          -2 - Recibida respuesta de PrestaShop con errores.
        public int enviarValorAtributo(string p_xmlIn, ref string p_resultado)
        {
            try {
                TEnvioValorAtributo psPetition = (TEnvioValorAtributo)deserializar(p_xmlIn, typeof(TEnvioValorAtributo));
                new CLog("enviarValorAtributo(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));

				// Comprobamos el id y el método
				checkIdMetodo(psPetition.valorAtributo.id, psPetition.cabecera.metodo);

                // Si el método <> DELETE montamos los elementos
                prestashop psIn = null;
                if (psPetition.cabecera.metodo != "DELETE")
                {
                    // Montamos los elementos
                    new CLog("enviarValorAtributo(). Creamos la clase prestashop", Int32.Parse(psPetition.cabecera.nivelTraza));
                    psIn = new prestashop();
                    psIn.product_option_value = new prestashopProduct_option_value();

                    // id
                    if (psPetition.valorAtributo.id != null)
                        psIn.product_option_value.id = psPetition.valorAtributo.id;

					// Atributo
					if (psPetition.valorAtributo.idAtributo == null)
						throw new Exception("Es necesario indicar el id del atributo");
					psIn.product_option_value.id_attribute_group = psPetition.valorAtributo.idAtributo;

					// Descripcion
					if (psPetition.valorAtributo.descripcion == null)
						throw new Exception("Es necesario indicar la descripcion del atributo");
                    int idLang = getIDLang(psPetition.cabecera);
                    psIn.product_option_value.name = new prestashopProduct_option_valueLanguage[1];
                    psIn.product_option_value.name[0] = new prestashopProduct_option_valueLanguage();
                    psIn.product_option_value.name[0].id = idLang;
                    psIn.product_option_value.name[0].idSpecified = true;
					psIn.product_option_value.name[0].Value = psPetition.valorAtributo.descripcion;

                    // Color
                    psIn.product_option_value.color = psPetition.valorAtributo.color;

					// posicion
					psIn.product_option_value.position = Int32.Parse(psPetition.valorAtributo.posicion).ToString();
                }


                // Instanciamos la clase CApiWebRequest
                new CLog("enviarValorAtributo(). Instanciamos la clase CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                    psPetition.cabecera.url,
                    "product_option_values" +
                    ((psPetition.cabecera.metodo == "DELETE" || psPetition.cabecera.metodo == "PUT") ?
                    ("/" + psPetition.valorAtributo.id) : ""),
                    psPetition.cabecera.metodo,
                    psPetition.cabecera.clave);

                // Invocamos con el stream cargado de xml
                new CLog("enviarValorAtributo(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                string strResp = cwr.setContent(psIn, "application/xml");


                if (strResp.Length == 0)
                    return Int32.Parse(psPetition.valorAtributo.id); // Si todo ha ido bien la respuesta es vacía 

                // Deserializamos la respuesta
                new CLog("enviarValorAtributo(). Deserializamos el resultado. Xml=" + strResp, Int32.Parse(psPetition.cabecera.nivelTraza));
                prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));


                // Si no hay errores devolvemos la id del producto
                if (psOut.errors == null) {
                    new CLog("enviarValorAtributo(). No hay errores. Retornamos " + psOut.product_option_value.id.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                    return Int32.Parse(psOut.product_option_value.id);
                }

                // Hay errores
                new CLog("enviarValorAtributo(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
                return -2;
            }
            catch (Exception ex) {
                new CLog("Error en enviarValorAtributo()", ex);
                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
        }

        // Crea en apiPrestashop un estado de pedido
        // Retorna:
        //          ID del estado de pedido.
        //          -1 - Error general.
        //          -2 - Recibida respuesta de PrestaShop con errores.
        public int crearEstadoEnlazado(string p_url, string p_clave, ref string p_resultado)
        {
            try {
                new CLog("crearEstadoEnlazado(). Inicio.", 0);

                // Montamos la petición XML
                prestashop psIn = new prestashop();
                psIn.order_state = new prestashopOrder_state();
                // Nothing in the request gives a trace level here, so the debug level is passed.
                int idLang = getIDLang(p_url, p_clave, CLog.NIVEL_LOG_DEBUG);

                // The created state cannot be removed from the shop. Its id is later left out of
                // the order download filter.
                psIn.order_state.unremovable = 1;
                psIn.order_state.color = "RoyalBlue";
                //Añadimos idioma
                psIn.order_state.name = new prestashopOrder_stateLanguage[1];
                psIn.order_state.name[0] = new prestashopOrder_stateLanguage();
                psIn.order_state.name[0].id = idLang;
                psIn.order_state.name[0].idSpecified = true;
                psIn.order_state.name[0].Value = "Enlazado con la aplicación";

                // Instanciamos la clase CApiWebRequest
                new CLog("crearEstadoEnlazado(). Instanciamos la clase CApiWebRequest", 0);
                CApiWebRequest cwr = new CApiWebRequest(
                    p_url,
                    "order_states",
                    "POST",
                    p_clave);

                // Invocamos y mandamos el stream cargado de xml
                new CLog("crearEstadoEnlazado(). Invocamos setContent", 0);
                string strResp = cwr.setContent(psIn, "application/xml");

                // Deserializamos la repsuesta
                new CLog("crearEstadoEnlazado(). Deserializamos el resultado. Xml=" + strResp, 0);
                prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));

                // Si no hay errores devolvemos la id del pedido
                if (psOut.errors == null) {
                    new CLog("crearEstadoEnlazado(). No hay errores. Retornamos " + psOut.order_state.id.ToString(), 0);
                    return psOut.order_state.id.Value;
                }

                // Hay errores
                new CLog("crearEstadoEnlazado(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(), 0);
                p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
                return -2;
            }
            catch (Exception ex) {
                new CLog("Error en crearEstadoEnlazado()", ex);
                p_resultado = ex.Message;
                return -1;
            }
        }

        // Envía un estado de un pedido a Prestashop.
        // Retorna:
        //          ID del estado en Prestashop.
        //          -1 - Error general.
        //          -2 - Recibida respuesta de PrestaShop con errores.
        public int enviarEstadoPedido(string p_xmlIn, ref string p_resultado)
        {
            try {
                TEnvioOrderHistory psPetition = (TEnvioOrderHistory)deserializar(p_xmlIn, typeof(TEnvioOrderHistory));

                new CLog("enviarEstadoPedido(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));

				// Comprobamos el id y el método
				checkIdMetodo(psPetition.orderHistory.id, psPetition.cabecera.metodo);

                // Si el método <> DELETE montamos los elementos
                prestashop psIn = null;
                if (psPetition.cabecera.metodo != "DELETE")
                {
                    // Montamos los elementos
                    new CLog("enviarEstadoPedido(). Creamos la clase prestashop", Int32.Parse(psPetition.cabecera.nivelTraza));
                    psIn = new prestashop();
                    psIn.order_history = new prestashopOrder_history();

                    // id
                    if (psPetition.orderHistory.id != null)
                        psIn.order_history.id = Int32.Parse(psPetition.orderHistory.id);

                    // Id de la orden
                    if (psPetition.orderHistory.idOrden == null)
                        throw new Exception("Es necesario indicar el id de la orden");
                    psIn.order_history.id_order = new prestashopOrder_historyId_order();
                    psIn.order_history.id_order.Value = Int32.Parse(psPetition.orderHistory.idOrden);

                    // Id del estado
                    if (psPetition.orderHistory.idEstado == null)
                        throw new Exception("Es necesario indicar el id del estado");
                    psIn.order_history.id_order_state = new prestashopOrder_historyId_order_state();
                    psIn.order_history.id_order_state.Value = Int32.Parse(psPetition.orderHistory.idEstado);
                }


                // Instanciamos la clase CApiWebRequest
                new CLog("enviarEstadoPedido(). Instanciamos la clase CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                    psPetition.cabecera.url,
                    "order_histories" +
                    ((psPetition.cabecera.metodo == "DELETE" || psPetition.cabecera.metodo == "PUT") ?
                    ("/" + psPetition.orderHistory.id) : ""),
                    psPetition.cabecera.metodo,
                    psPetition.cabecera.clave);

                // Invocamos con el stream cargado de xml
                new CLog("enviarEstadoPedido(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                string strResp = cwr.setContent(psIn, "application/xml");


                if (strResp.Length == 0)
                    return Int32.Parse(psPetition.orderHistory.id); // Si todo ha ido bien la respuesta es vacía 

                // Deserializamos la respuesta
                new CLog("enviarEstadoPedido(). Deserializamos el resultado. Xml=", Int32.Parse(psPetition.cabecera.nivelTraza));
                prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));


                // Si no hay errores devolvemos la id del producto
                if (psOut.errors == null) {
                    new CLog("enviarEstadoPedido(). No hay errores. Retornamos " + psOut.order_history.id.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                    return psOut.order_history.id.Value;
                }

                // Hay errores
                new CLog("enviarEstadoPedido(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
                return -2;
            }
            catch (Exception ex) {
                new CLog("Error en enviarEstadoPedido()", ex);
                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
        }

        // Envía un atributo a Prestashop.
        // Retorna:
        //          ID del producto en Prestashop.
        //          -1 - Error general.
        //          -2 - Recibida respuesta de PrestaShop con errores.
        public int enviarAtributo(string p_xmlIn, ref string p_resultado)
        {
            try {
                TEnvioAtributo psPetition = (TEnvioAtributo)deserializar(p_xmlIn, typeof(TEnvioAtributo));
                new CLog("enviarAtributo(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));

				// Comprobamos el id y el método
				checkIdMetodo(psPetition.atributo.id, psPetition.cabecera.metodo);

                prestashop psIn = null;
                if (psPetition.cabecera.metodo != "DELETE")
                {
                    // Montamos los elementos
                    new CLog("enviarAtributo(). Creamos la clase prestashop", Int32.Parse(psPetition.cabecera.nivelTraza));
                    psIn = new prestashop();
                    psIn.product_option = new prestashopProduct_option();

                    // id
                    if (psPetition.atributo.id != null)
                        psIn.product_option.id = Int32.Parse(psPetition.atributo.id);

                    // Descripción
                    if (psPetition.atributo.descripcion == null)
                        throw new Exception("Es necesario indicar la descripción del atributo");                   
                    int idLang = getIDLang(psPetition.cabecera);
                    psIn.product_option.name = new prestashopProduct_optionLanguage[1];
                    psIn.product_option.name[0] = new prestashopProduct_optionLanguage();
                    psIn.product_option.name[0].id = idLang;
                    psIn.product_option.name[0].idSpecified = true;
                    psIn.product_option.name[0].Value = psPetition.atributo.descripcion;
                    psIn.product_option.public_name = new prestashopProduct_optionLanguage1[1];
                    psIn.product_option.public_name[0] = new prestashopProduct_optionLanguage1();
                    psIn.product_option.public_name[0].id = idLang;
                    psIn.product_option.public_name[0].idSpecified = true;
                    psIn.product_option.public_name[0].Value = psPetition.atributo.descripcion;

                    // Tipo
                    psIn.product_option.group_type = psPetition.atributo.tipo.ToString();
                    psIn.product_option.is_color_group = (psPetition.atributo.tipo == TAtributoTipo.color ? "1": "0");
                }


                // Instanciamos la clase CApiWebRequest
                new CLog("enviarAtributo(). Instanciamos la clase CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                    psPetition.cabecera.url,
                    "product_options" +
                    ((psPetition.cabecera.metodo == "DELETE" || psPetition.cabecera.metodo == "PUT") ?
                    ("/" + psPetition.atributo.id) : ""),
                    psPetition.cabecera.metodo,
                    psPetition.cabecera.clave);

                // Invocamos con el stream cargado de xml
                new CLog("enviarAtributo(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                string strResp = cwr.setContent(psIn, "application/xml");


                if (strResp.Length == 0)
                    return Int32.Parse(psPetition.atributo.id); // Si todo ha ido bien la respuesta es vacía 

                // Deserializamos la respuesta
                new CLog("enviarAtributo(). Deserializamos el resultado. Xml=" + strResp, Int32.Parse(psPetition.cabecera.nivelTraza));
                prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));


                // Si no hay errores devolvemos la id del producto
                if (psOut.errors == null) {
                    new CLog("enviarAtributo(). No hay errores. Retornamos " + psOut.product_option.id.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                    return psOut.product_option.id.Value;
                }

                // Hay errores
                new CLog("enviarAtributo(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
                return -2;
            }
            catch (Exception ex) {
                new CLog("Error en enviarAtributo()", ex);
                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
        }

        // Envía un grupo a Prestashop.
        // Retorna:
        //          ID del producto en Prestashop.
        //          -1 - Error general.
        //          -2 - Recibida respuesta de PrestaShop con errores.
        public int enviarGrupo(string p_xmlIn, ref string p_resultado)
        {
            try {
                TEnvioGrupo psPetition = (TEnvioGrupo)deserializar(p_xmlIn, typeof(TEnvioGrupo));
                new CLog("enviarGrupo(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));

				// Comprobamos el id y el método
				checkIdMetodo(psPetition.grupo.id, psPetition.cabecera.metodo);

				// Montamos los elementos
                prestashop psIn = new prestashop();
                psIn.group = new prestashopGroup();

                // For groups the request object is always created, so DELETE sends an empty group
                // element.
                if (psPetition.cabecera.metodo != "DELETE") {
                    // Montamos los elementos por defecto
                    psIn.group.price_display_method = "0";
                    psIn.group.show_prices = "1";

                    // Recuperamos de prestashop los parámetros configurados para ese grupo
                    if (psPetition.cabecera.metodo == "PUT") {

                        new CLog("enviarGrupo(). Recuperamos configuración del grupo en PrestaShop", Int32.Parse(psPetition.cabecera.nivelTraza));

                        // Instanciamos la clase CApiWebRequest
                        CApiWebRequest cwrConf = new CApiWebRequest(
                            psPetition.cabecera.url,
                            "groups/" + psPetition.grupo.id.ToString(),
                            "GET",
                            psPetition.cabecera.clave);

                        // Invocamos con el stream cargado de xml
                        new CLog("enviarGrupo(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                        string strRespConf = cwrConf.setContent(null, "application/xml");

                        // Si el grupo no existe se mantienen los valores por defecto
                        if (strRespConf.Length > 0) {

                            // Deserializamos la respuesta
                            new CLog("enviarGrupo(). Deserializamos el resultado de la configuración. Xml=" + strRespConf, Int32.Parse(psPetition.cabecera.nivelTraza));
                            prestashop psConf = (prestashop)deserializar(strRespConf, typeof(prestashop));

                            psIn.group.price_display_method = psConf.group.price_display_method;
                            psIn.group.show_prices = psConf.group.show_prices;
                        }
                    }

                    new CLog("enviarGrupo(). Creamos la clase prestashop de la configuración", Int32.Parse(psPetition.cabecera.nivelTraza));

                    // id
                    if (psPetition.grupo.id != null)
                        psIn.group.id = Int32.Parse(psPetition.grupo.id);

                    // Descripción
                    if (psPetition.grupo.descripcion == null)
                        throw new Exception("Es necesario indicar la descripción del atributo");
                    psIn.group.name = new prestashopGroupLanguage[1];
                    psIn.group.name[0] = new prestashopGroupLanguage();
                    psIn.group.name[0].id = getIDLang(psPetition.cabecera);
                    psIn.group.name[0].idSpecified = true;
                    psIn.group.name[0].Value = psPetition.grupo.descripcion;

                    psIn.group.date_add = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }

                // Instanciamos la clase CApiWebRequest
                new CLog("enviarGrupo(). Instanciamos la clase CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                    psPetition.cabecera.url,
                    "groups" +
                    ((psPetition.cabecera.metodo == "DELETE" || psPetition.cabecera.metodo == "PUT") ?
                    ("/" + psPetition.grupo.id) : ""),
                    psPetition.cabecera.metodo,
                    psPetition.cabecera.clave);

                // Invocamos con el stream cargado de xml
                new CLog("enviarGrupo(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                string strResp = cwr.setContent(psIn, "application/xml");


                if (strResp.Length == 0)
                    return Int32.Parse(psPetition.grupo.id); // Si todo ha ido bien la respuesta es vacía 

                // Deserializamos la respuesta
                new CLog("enviarGrupo(). Deserializamos el resultado. Xml=" + strResp, Int32.Parse(psPetition.cabecera.nivelTraza));
                prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));


                // Si no hay errores devolvemos la id del producto
                if (psOut.errors == null) {
                    new CLog("enviarGrupo(). No hay errores. Retornamos " + psOut.group.id.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                    return psOut.group.id.Value;
                }

                // Hay errores
                new CLog("enviarGrupo(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
                return -2;
            }
            catch (Exception ex) {
                new CLog("Error en enviarGrupo()", ex);
                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
        }

        // Envía un precio específico a Prestashop.
        // Retorna:
        //          ID del producto en Prestashop.
        //          -1 - Error general.
        //          -2 - Recibida respuesta de PrestaShop con errores.
        public int enviarPrecioEspecifico(string p_xmlIn, ref string p_resultado)
        {
            try {
                TEnvioPrecioEspecifico psPetition = (TEnvioPrecioEspecifico)deserializar(p_xmlIn, typeof(TEnvioPrecioEspecifico));
                new CLog("enviarPrecioEspecifico(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));

				// Comprobamos el id y el método
				checkIdMetodo(psPetition.precioEspecifico.id, psPetition.cabecera.metodo);

				// Montamos los elementos
                prestashop psIn = null;
                if (psPetition.cabecera.metodo != "DELETE")
                {
                    new CLog("enviarPrecioEspecifico(). Creamos la clase prestashop", Int32.Parse(psPetition.cabecera.nivelTraza));                    
                    psIn = new prestashop();
                    psIn.specific_price = new prestashopSpecific_price();

                    // Id
                    if (psPetition.precioEspecifico.id != null)
                        psIn.specific_price.id = Int32.Parse(psPetition.precioEspecifico.id);

                    // Id del grupo
                    psIn.specific_price.id_group = new prestashopSpecific_priceId_group();
					psIn.specific_price.id_group.Value = Int32.Parse(psPetition.precioEspecifico.idGrupo); 

                    // Id del producto
                    psIn.specific_price.id_product = new prestashopSpecific_priceId_product();
                    psIn.specific_price.id_product.Value = Int32.Parse(psPetition.precioEspecifico.idProducto);

                    // Precio con iva
                    psIn.specific_price.price = prepararPrecio(psPetition.precioEspecifico.precio);

                    // Campos obligatorios
                    psIn.specific_price.reduction_type = "amount"; // Importe en euros
                    psIn.specific_price.reduction_tax = 1; // Con impuesto
                    psIn.specific_price.from_quantity = 1;

					
                    // Zero dates for from and to leave the special price without a time limit.
                    psIn.specific_price.from=("0000-00-00 00:00:00");
                    psIn.specific_price.to=("0000-00-00 00:00:00");
                }


                // Instanciamos la clase CApiWebRequest
                new CLog("enviarPrecioEspecifico(). Instanciamos la clase CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                    psPetition.cabecera.url,
                    "specific_prices" +
                    ((psPetition.cabecera.metodo == "DELETE" || psPetition.cabecera.metodo == "PUT") ?
                    ("/" + psPetition.precioEspecifico.id) : ""),
                    psPetition.cabecera.metodo,
                    psPetition.cabecera.clave);

                string strResp = string.Empty;

                try {

                    // Invocamos con el stream cargado de xml
                    new CLog("enviarPrecioEspecifico(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                    strResp = cwr.setContent(psIn, "application/xml");


                    if (strResp.Length == 0)
                        return Int32.Parse(psPetition.precioEspecifico.id); // Si todo ha ido bien la respuesta es vacía 

                }
                catch (Exception exEnvio) {
                    // A failed send is looked at again here: the exception carries the shop's
                    // response. Error 87 in it is treated as success and the requested id is returned.
                    strResp = exEnvio.Message;
                    try {
                        prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));
                        if (psOut.errors != null) {
                            if (psOut.errors.error.code == 87)
                                return Int32.Parse(psPetition.precioEspecifico.id);
                        }

                    }
                    catch (Exception) {
                        throw;
                    }
                }

                // Deserializamos la respuesta
                new CLog("enviarPrecioEspecifico(). Deserializamos el resultado. Xml=", Int32.Parse(psPetition.cabecera.nivelTraza));
                prestashop psOut2 = (prestashop)deserializar(strResp, typeof(prestashop));


                // Si no hay errores devolvemos la id del producto
                if (psOut2.errors == null) {
                    new CLog("enviarPrecioEspecifico(). No hay errores. Retornamos " + psOut2.specific_price.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                    return psOut2.specific_price.id.Value;
                }

                // Hay errores
                new CLog("enviarPrecioEspecifico(). Hay errores. Retornamos " + psOut2.errors.error.code.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                p_resultado = psOut2.errors.error.code.ToString() + "-" + psOut2.errors.error.message;
                return -2;
            }
            catch (Exception ex) {
                new CLog("Error en enviarPrecioEspecifico()", ex);
                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
        }

        // Retorna los estados de los pedidos
        private string getOrderStates(string p_url, string p_clave, string p_enlazado, int p_nivelLog)
        {
            try {
                string Estados = String.Empty;

                new CLog("getOrderStates(). Inicio. Estado enlazado: " + p_enlazado, p_nivelLog);

                // Instanciamos la clase CApiWebRequest
                CApiWebRequest cwr = new CApiWebRequest(
                    p_url,
                    "order_states",
                    "GET",
                    p_clave);

                // Invocamos y mandamos el stream cargado de xml
                string strResp = cwr.setContent(null, "application/xml");
                new CLog("getOrderStates(). Respuesta order_states: ", p_nivelLog);

                // Cargamos la respuesta en un documento xml
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.LoadXml(strResp);

                // Recupero la lista estados de los pedidos
                XmlNodeList xNodes = xDoc.SelectNodes("//order_state");

                // Recorremos la lista de estados de los pedidos
                foreach (XmlNode item in xNodes) {
                    // Each order state id is added unless it equals the linked one. The result
                    // joins them with "|" and has no leading separator.
                    if (item.Attributes["id"].Value != p_enlazado) {
                        Estados += (Estados.Length > 0 ? "|" : "") + item.Attributes["id"].Value;
                    }
                }
                return Estados;
            }
            catch (Exception ex) {
                new CLog("Error en getOrderStates()", ex);
                throw;
            }
        }

        // Retorna el método de envío asociado a PrestaShop
        private string getFormaEnvio(string p_url, string p_clave, int p_id, int p_nivelLog)
        {
            try {
                string strFormaEnvio = string.Empty;

                new CLog("getFormaEnvio(). Inicio. id:" + p_id.ToString(), p_nivelLog);

                // Instanciamos la clase CApiWebRequest
                CApiWebRequest cwr = new CApiWebRequest(
                    p_url,
                    "carriers/" + p_id.ToString(),
                    "GET",
                    p_clave);

                // Invocamos y mandamos el stream cargado de xml
                string strResp = cwr.setContent(null, "application/xml");
                new CLog("getFormaEnvio(). Respuesta carriers: ", p_nivelLog);

                // Cargamos la respuesta en un documento xml
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.LoadXml(strResp);

                // Recupero el nombre del transportista
                XmlNode xNode = xDoc.DocumentElement.SelectSingleNode("carrier").SelectSingleNode("name");

                strFormaEnvio = xNode.InnerText;

                new CLog("Fin getFormaEnvio():" + strFormaEnvio, p_nivelLog);

                return strFormaEnvio;
            }
            catch (Exception ex)
            {
                new CLog("Error en getFormaEnvio()", ex);
                throw;
            }
        }

        // Retorna el Comentario del Pedido asociado
        private string getComentarioPedido(string p_url, string p_clave, int p_id, int p_nivelLog)
        {
            try
            {
                string strComentario = string.Empty;

                new CLog("getComentarioPedido(). Inicio. id:" + p_id.ToString(), p_nivelLog);

                // Instanciamos la clase CApiWebRequest
                CApiWebRequest cwr = new CApiWebRequest(
                    p_url,
                    "messages?filter[id_order]=" + p_id.ToString() + "&display=full",
                    "GET",
                    p_clave);

                // Invocamos y mandamos el stream cargado de xml
                string strResp = cwr.setContent(null, "application/xml");
                new CLog("getComentarioPedido(). Respuesta comentario: ", p_nivelLog);

                // Cargamos la respuesta en un documento xml
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.LoadXml(strResp);
                
                // Recupero el mensaje del pedido
                XmlNode xNode = xDoc.DocumentElement.SelectSingleNode("messages").SelectSingleNode("message");

                if (xNode != null)
                {
                    XmlNode xNodeComentario = xNode.SelectSingleNode("message");
                    strComentario = xNodeComentario.InnerText;
                    new CLog("Fin getComentarioPedido():" + strComentario, p_nivelLog);
                }
                else
                    new CLog("Fin getComentarioPedido(): no hay mensajes", p_nivelLog);

                return strComentario;
            }
            catch (Exception ex)
            {
                new CLog("Error en getComentarioPedido() se retorna cadena vacía", ex);
                return string.Empty;
            }
        }

        // Convierte de prestashopAddress a Reciboclientes...direcciones
        private reciboClientesOutClientesDirecciones addressToDireccion(prestashopAddress p_address) {
            try {

                reciboClientesOutClientesDirecciones direccion = new reciboClientesOutClientesDirecciones();
                direccion.id = p_address.id;
                direccion.idSpecified = true;
				direccion.direccion = p_address.address1;
				direccion.direccion2 = p_address.address2;
				direccion.cp = p_address.postcode.ToString();
				direccion.localidad = p_address.city;
				direccion.idProvincia = p_address.id_state.Value.ToString();
				direccion.idPais = p_address.id_country.Value.ToString();
				// The DNI falls back to the VAT number when it is empty.
				direccion.dni = (!String.IsNullOrEmpty( p_address.dni) ) ? p_address.dni : p_address.vat_number;
				// Landline and mobile are joined with a space, and Trim removes the space when
				// either one is empty.
				string telefono = p_address.phone.ToString() + " " + p_address.phone_mobile.ToString();
				direccion.telefono = telefono.Trim();
                new CLog("Dirección con DNI ->" + direccion.dni, CLog.NIVEL_LOG_DEBUG);

                return direccion;
            }

            catch (Exception ex)
            {
                new CLog("Error en setDireccion()", ex);
                throw;
            }
        }

        // Retorna las direcciones de un cliente de la web
        private reciboClientesOutClientesDirecciones[] getDirecciones(TCabecera p_cabecera, int p_idCliente, string p_fechaUltimaSincronizacion)	
		{
			try
			{
				// Instanciamos la clase CApiWebRequest
				new CLog("getDirecciones(). Instanciamos CApiWebRequest", Int32.Parse(p_cabecera.nivelTraza));
				CApiWebRequest cwr = new CApiWebRequest(
					p_cabecera.url,
					"addresses?display=full&filter[id_customer]=[" + p_idCliente.ToString()+"]&filter[deleted]=[0]&date=1",
					p_cabecera.metodo,
					p_cabecera.clave);

				// Invocamos con el stream cargado de xml.
				new CLog("getDirecciones(). Invoco a SetContent", Int32.Parse(p_cabecera.nivelTraza));
				// Both address loads pass 1000 to setContent, a larger value than the 300 used for
				// most downloads.
				string xmlResp = cwr.setContent(null, "application/xml", 1000);
				
				new CLog("getDirecciones(). xmlResp: ", Int32.Parse(p_cabecera.nivelTraza));

				if (xmlResp.Length == 0)
					return null;
                else {
                    // Deserializamos la repsuesta
                    prestashop psIn = (prestashop)deserializar(xmlResp, typeof(prestashop));
					
					reciboClientesOutClientesDirecciones[] direcciones = new reciboClientesOutClientesDirecciones[psIn.addresses.Length];
					for (int xj = 0; xj <psIn.addresses.Length ; xj++) {
						direcciones[xj] =  addressToDireccion(psIn.addresses[xj]);
					}
					return direcciones;
                }
			}
			catch (Exception ex)
			{
				new CLog("Error en getDirecciones()", ex);
				throw;
			}
		}

        private prestashopAddress[] getDirecciones(TCabecera p_cabecera, string p_fechaUltimaSincronizacion)
        {
            try
            {
                // Instanciamos la clase CApiWebRequest
                new CLog("getDirecciones(). Instanciamos CApiWebRequest", Int32.Parse(p_cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                    p_cabecera.url,
                    "addresses?display=full&filter[deleted]=[0]&date=1",
                    p_cabecera.metodo,
                    p_cabecera.clave);

                // Invocamos con el stream cargado de xml.
                new CLog("getDirecciones(). Invoco a SetContent", Int32.Parse(p_cabecera.nivelTraza));
                string xmlResp = cwr.setContent(null, "application/xml", 1000);

                new CLog("getDirecciones(). xmlResp: ", Int32.Parse(p_cabecera.nivelTraza));

                if (xmlResp.Length == 0)
                    return null;
                else
                {
                    // Deserializamos la repsuesta
                    prestashop psIn = (prestashop)deserializar(xmlResp, typeof(prestashop));
                    return psIn.addresses;
                }
            }
            catch (Exception ex)
            {
                new CLog("Error en getDirecciones()", ex);
                throw;
            }
        }


        // Recibe codigos de provincias, países, etc.
        // Retorna:
        //          -1 - Error
        //          Número de códigos.
		public int recibirCodigos(string p_xmlIn, ref string p_resultado)
		{
			try
			{
				TReciboCodigosIn psPetition = (TReciboCodigosIn)deserializar(p_xmlIn, typeof(TReciboCodigosIn));
				new CLog("recibirCodigos(). Inicio. xml = " + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));

				// Instanciamos la clase CApiWebRequest
				new CLog("recibirCodigos(). Instanciamos la clase CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));
				CApiWebRequest cwr = new CApiWebRequest(
					psPetition.cabecera.url, 
					psPetition.tipo + "?display=full", 
					psPetition.cabecera.metodo, 
					psPetition.cabecera.clave);

				// Invocamos con el stream cargado de xml.
				new CLog("recibirCodigos(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
				string strResp = cwr.setContent(null, "application/xml", 1000);

				// Deserializamos la repsuesta
				prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));

				// Si no hay errores generamos la respuesta
				if (psOut.errors == null)
				{
					reciboCodigosOut rcOut = new reciboCodigosOut();
					//--Validamos el tipo
					switch (psPetition.tipo)
					{
						case "states":
							rcOut.codigo = new reciboCodigosOutCodigo[psOut.states.Length];
							for (int i = 0; i < psOut.states.Length; i++)
							{
								rcOut.codigo[i] = new reciboCodigosOutCodigo();
								rcOut.codigo[i].id = psOut.states[i].id.Value;
								rcOut.codigo[i].idSpecified = true;
								rcOut.codigo[i].tipo = psPetition.tipo;
								rcOut.codigo[i].valor = psOut.states[i].name;
							}
							break;
						case "countries":
							rcOut.codigo = new reciboCodigosOutCodigo[psOut.countries.Length];
							for (int i = 0; i < psOut.countries.Length; i++)
							{
								rcOut.codigo[i] = new reciboCodigosOutCodigo();
								rcOut.codigo[i].id = psOut.countries[i].id;
								rcOut.codigo[i].idSpecified = true;
								rcOut.codigo[i].tipo = psPetition.tipo;
								rcOut.codigo[i].valor = psOut.countries[i].name[0].Value;
							}
							break;
						case "zones":
							rcOut.codigo = new reciboCodigosOutCodigo[psOut.zones.Length];
							for (int i = 0; i < psOut.zones.Length; i++)
							{
								rcOut.codigo[i] = new reciboCodigosOutCodigo();
								rcOut.codigo[i].id = psOut.zones[i].id;
								rcOut.codigo[i].idSpecified = true;
								rcOut.codigo[i].tipo = psPetition.tipo;
								rcOut.codigo[i].valor = psOut.zones[i].name;

							}
							break;
						default:
							throw new Exception(psPetition.tipo + " tipo no esperado");
					}

					// Retornamos el xml
					new CLog("recibirCodigos(). Serializamos resultado", Int32.Parse(psPetition.cabecera.nivelTraza));
					string cabeceraXml = this.serializar(rcOut, typeof(reciboCodigosOut));
					// Line breaks are removed so the saved file is a single line. The back office
					// reads the file named in p_resultado.
					cabeceraXml = cabeceraXml.Replace("\n", "").Replace("\r", "");
					using (StreamWriter outfile = new StreamWriter(Path.Combine(_rutaAplicacion, "codigos.xml"), false, Encoding.UTF8)) { outfile.Write(cabeceraXml); outfile.Close(); }
					p_resultado = "codigos.xml";
					return rcOut.codigo.Length;
				}
				else
					throw new Exception(psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message); // Hay error
			}

			catch (Exception ex)
			{
				new CLog("Error en recibirCodigos()", ex);
				throw;
			}
			finally
			{
				Application.DoEvents();
			}
		}

		private prestashop recibirCliente(TCabecera p_cabecera, string p_id) 
		{
			// Instanciamos la clase CApiWebRequest
			try {
				new CLog("recibirCliente(). Instanciamos la clase CApiWebRequest", Int32.Parse(p_cabecera.nivelTraza));
				CApiWebRequest cwr = new CApiWebRequest(
					p_cabecera.url,
					"customers/" + p_id,
					"GET",
					p_cabecera.clave);

				// Invocamos con el stream cargado de xml
				new CLog("recibirCliente(). Invocamos setContent", Int32.Parse(p_cabecera.nivelTraza));
				string strResp = cwr.setContent(null, "application/xml");

				if (strResp.Length > 0) {
                    // Deserializamos la repsuesta
					new CLog("recibirCliente(). Deserializamos el resultado. Xml=", Int32.Parse(p_cabecera.nivelTraza));
					prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));

                    // Si no hay errores generamos la respuesta
                    if (psOut.errors == null) {
						return psOut;
                    }
                    else { // Hay error
                        new CLog("recibirCliente(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(), Int32.Parse(p_cabecera.nivelTraza));
                        throw new Exception(psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message);
                    }
				}
				return null;

			}
			catch (Exception ex)
			{
				new CLog("recibirCliente(). Error al recibir el cliente ", ex);
				throw;
			}
		}

        // Envía un cliente a Prestashop.
        // Retorna:
        //          -1 - Error general.
        //          Id del cliente.
		public int enviarCliente(string p_xmlIn, ref string p_resultado)
		{
			try
			{
				TEnvioCliente psPetition = (TEnvioCliente)deserializar(p_xmlIn, typeof(TEnvioCliente));
				new CLog("enviarCliente(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));
                // Only PUT and DELETE get past this check, because POST and GET are rejected.
                if (psPetition.cabecera.metodo == "POST" || psPetition.cabecera.metodo == "GET")
					throw new Exception("Método no permitido");

				// The current customer is downloaded and then sent back changed, so fields this
				// method does not set keep their stored values.
				prestashop psOut = recibirCliente(psPetition.cabecera, psPetition.cliente.id);

				// Bucqueda del grupo en el cliente
				bool existeGrupo=false;
                // If the customer already has the group and the same active flag, nothing is sent
                // and the id is returned at once.
                for (int i = 0; i < psOut.customer.associations.groups.group.Length && !existeGrupo; i++) {
					if (psOut.customer.associations.groups.group[i].id == Int32.Parse(psPetition.cliente.idGrupo)) {
						existeGrupo = true;
					}
				}
				// Si el activo por defecto y el cliente tiene el grupo saltamos.
				if ((existeGrupo)&&(psOut.customer.active==Int32.Parse(psPetition.cliente.activo)))
				{
					new CLog("enviarCliente(). No ha cambiado ningún valor", Int32.Parse(psPetition.cabecera.nivelTraza));
					return Int32.Parse(psPetition.cliente.id);
				}
				if (psPetition.cabecera.metodo != "DELETE") {
					// Montamos la respuesta
					prestashopCustomerAssociationsGroupsGroup[] pcags = 
						new prestashopCustomerAssociationsGroupsGroup[4];
					pcags[0] = new prestashopCustomerAssociationsGroupsGroup();
					pcags[0].id = 1;
					pcags[1] = new prestashopCustomerAssociationsGroupsGroup();
					pcags[1].id = 2;
					pcags[2] = new prestashopCustomerAssociationsGroupsGroup();
					pcags[2].id = 3;
					pcags[3] = new prestashopCustomerAssociationsGroupsGroup();
					pcags[3].id = Int32.Parse(psPetition.cliente.idGrupo);



					psOut.customer.associations.groups.group= pcags;

					new CLog("enviarCliente(). Establezco el grupo " + psPetition.cliente.idGrupo + " por defecto",
						Int32.Parse(psPetition.cabecera.nivelTraza));
					psOut.customer.id_default_group = new prestashopCustomerId_default_group();
					psOut.customer.id_default_group.Value = Int32.Parse(psPetition.cliente.idGrupo);
						
					psOut.customer.active = Int32.Parse(psPetition.cliente.activo);
					psOut.customer.note = psPetition.cliente.notas;
				}				

                // Instanciamos la clase CApiWebRequest
                new CLog("enviarCliente(). Instanciamos la clase CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                    psPetition.cabecera.url,
                    "customers" +
                    ((psPetition.cabecera.metodo == "DELETE" || psPetition.cabecera.metodo == "PUT") ?
                    ("/" + psPetition.cliente.id) : ""),
                    psPetition.cabecera.metodo,
                    psPetition.cabecera.clave);

                // Invocamos con el stream cargado de xml
                new CLog("enviarCliente(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                string strResp = cwr.setContent(psOut, "application/xml");

                if (strResp.Length == 0)
                    return Int32.Parse(psPetition.cliente.id); // Si todo ha ido bien la respuesta es vacía 

                // Deserializamos la repsuesta
                new CLog("enviarCliente(). Deserializamos el resultado. Xml=", Int32.Parse(psPetition.cabecera.nivelTraza));
                prestashop ps = (prestashop)deserializar(strResp, typeof(prestashop));

                // Si no hay errores generamos la respuesta
                if (ps.errors == null) {
                    new CLog("enviarCliente(). No hay errores. Retornamos " + ps.customer.id.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                    return ps.customer.id;
                }

                // Hay errores
                new CLog("enviarCliente(). Hay errores. Retornamos " + ps.errors.error.code.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                p_resultado = ps.errors.error.code.ToString() + "-" + ps.errors.error.message;
                return -2;
            }
			catch (Exception ex)
			{
				new CLog("Error en enviarCliente()", ex);
                p_resultado = ex.Message;
				return -1;
			}
			finally
			{
				Application.DoEvents();
			}
		}

        // Monta el xml de petición para consultar un valor de configuración por nombre o por id
        private string getXmlConsultarValorConfiguracion(string p_url, string p_clave, string p_name, int p_id)
        {
            // The request is built as text. A non-empty name is used for the lookup, and otherwise
            // the id is used.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><reciboValorConfiguracion xmlns=\"http://www.example.org/apiPrestashop\">" +
                "  <cabecera>  <url>" + p_url + "</url>  <clave>" + p_clave + "</clave>  <metodo>GET</metodo> </cabecera>" +
                (((p_name != null) && (p_name.Length > 0)) ? ("<name>" + p_name + "</name>") : ("<id>" + p_id.ToString() + "</id>")) +
                "</reciboValorConfiguracion>";
        }

        // Envía la lista de clientes a los que aplicar recargo de equivalencia
        // Retorna:
        //          -1 - Error general.
        //          Id del cliente.
        public int enviarListaClientesRE(string p_xmlIn, ref string p_resultado)
        {
            try
            {
				TEnvioListaClientesRE psPetition = (TEnvioListaClientesRE)deserializar(p_xmlIn, typeof(TEnvioListaClientesRE));
                new CLog("enviarListaClientesRE(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));
                if (psPetition.cabecera.metodo != "PUT")
					throw new Exception("Método no permitido");

				// Instanciamos la clase CApiWebRequest
				new CLog("enviarListaClientesRE(). Instanciamos la clase CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));
				string respuesta = string.Empty;
				// The list of surcharge customers lives in the configuration named
				// NOHRE_clientesConRecargo. A result of 0 or less means it was not found or the
				// lookup failed.
				int idClientesRE=recibirValorConfiguracion(getXmlConsultarValorConfiguracion(
                    psPetition.cabecera.url, psPetition.cabecera.clave, "NOHRE_clientesConRecargo", -1), ref respuesta);
				if (idClientesRE <= 0)
					throw new Exception("Valor de configuracion no encontrado. " + respuesta);

                CApiWebRequest cwr = new CApiWebRequest(
					psPetition.cabecera.url,
					"configurations/" + idClientesRE.ToString(),
					"GET",
					psPetition.cabecera.clave);

                // Invocamos con el stream cargado de xml.
                new CLog("enviarListaClientesRE(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                string strResp = cwr.setContent(null, "application/xml",300);

                if (strResp.Length > 0)
                {
                    // Deserializamos la respuesta
                    prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));
                    prestashop psIn = psOut;
                    // The stored configuration is downloaded and only its value is replaced, so
                    // its name and other fields are kept when it is sent back with PUT.
                    psIn.configuration.value = psPetition.lista;

					cwr = new CApiWebRequest(
						 psPetition.cabecera.url,
						 "configurations/" + idClientesRE.ToString(),
						 "PUT",
						 psPetition.cabecera.clave);

					strResp = cwr.setContent(psIn, "application/xml", 300);

					if (strResp.Length > 0)
					{
						// Deserializamos la respuesta
						psOut = (prestashop)deserializar(strResp, typeof(prestashop));

						// Si no hay errores generamos la respuesta
						if (psOut.errors == null) {
							new CLog(
								"enviarListaClientesRE(). No hay errores. Retornamos " + psOut.configuration.id.ToString(),
								Int32.Parse(psPetition.cabecera.nivelTraza));
							return psOut.configuration.id;
						}

						// Hay errores
						new CLog(
							"enviarListaClientesRE(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(),
							Int32.Parse(psPetition.cabecera.nivelTraza));
						p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
						return -2;
					}
					else
						throw new Exception("Error al grabar la lista de clientes");
                }
                else
                    throw new Exception("No se ha encontrado el id");
            }
            catch (Exception ex)
            {
                new CLog("Error en enviarListaClientesRE()", ex);
                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
        }

		private int indexOfCliente(reciboClientesOutClientes[] p_clientes, int p_id)
		{
			try
			{
				for (int i = 0; i < p_clientes.Length; i++)
				{
					if (p_clientes[i].id == p_id)
						return i;
				}
				return -1;
			}
			catch (Exception ex)
			{
				new CLog("Error en indexOfCliente()", ex);
				return -1;
			}
		}

		private reciboClientesOutClientesDirecciones[] addDireccion(reciboClientesOutClientesDirecciones[] p_direcciones, prestashopAddress p_address)
		{
			try
			{
				int longitud;
				if (p_direcciones != null)
					longitud = p_direcciones.Length + 1;
				else
					longitud = 1;

				reciboClientesOutClientesDirecciones[] direcciones = new reciboClientesOutClientesDirecciones[longitud];

				// The old entries are copied and the new address goes in the last slot. A null
				// input gives a one-element array.
				if (longitud > 1)
				{
					for (int i = 0; i < longitud - 1; i++)
					{
						direcciones[i] = p_direcciones[i];
					}
				}
				direcciones[longitud - 1] = addressToDireccion(p_address);
				return direcciones;
			}
			catch (Exception ex)
			{
				new CLog("Error en addDireccion()", ex);
				throw;
			}
		}

        private reciboClientesOutClientes customerToCliente(prestashopCustomer p_customer)
        {
            try
            {
                reciboClientesOutClientes cliente = new reciboClientesOutClientes();
                cliente.id = p_customer.id;
                cliente.idSpecified = true;
                cliente.fechaModificacion = p_customer.date_upd;
                cliente.nombre = p_customer.firstname;
                cliente.apellido = p_customer.lastname;
                cliente.email = p_customer.email;
				return cliente;
			}
			catch (Exception ex)
			{
				new CLog("Error en customerToCliente()", ex);
				throw;
			}
        }

        private reciboClientesOutClientes[] addCliente(reciboClientesOutClientes[] p_clientes, prestashopCustomer p_customer)
        {
            try
            {
                // Añado el cliente al array.
                reciboClientesOutClientes[] clientesOut = new reciboClientesOutClientes[p_clientes.Length + 1];
                for (int i = 0; i < p_clientes.Length; i++)
                {
                    clientesOut[i] = p_clientes[i];
                }
                clientesOut[p_clientes.Length] = customerToCliente(p_customer);
                return clientesOut;
            }
            catch (Exception ex)
            {
                new CLog("Error en addCliente()", ex);
                throw;
            }
        }

		private string[] recibirListaClientesRE(string p_url, string p_clave, int p_idClientesRE, int p_nivelLog)
		{			
            try {
				if (p_idClientesRE == 0)
					return null;

                new CLog("recibirListaClientesRE(). Instanciamos la clase CApiWebRequest", p_nivelLog);
				CApiWebRequest cwr = new CApiWebRequest(
					p_url,
					"configurations/" + p_idClientesRE.ToString(),
					"GET",
					p_clave);

                // Invocamos con el stream cargado de xml.
                new CLog("recibirListaClientesRE(). Invocamos setContent", p_nivelLog);
				// A 300 timeout is passed because reading the configuration can be slow.
				string strResp = cwr.setContent(null, "application/xml",300); // Le ponemos mínimo 5 min de tiempo de respuesta porque puede ser costoso

                if (strResp.Length > 0) {
                    // Deserializamos la respuesta
                    prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));
					if (psOut.configuration == null)	// Es null si no hay lista de clientes
						return null;
					// Obtenemos la lista
					string cli = psOut.configuration.value;
					new CLog("recibirListaClientesRE(). Lista recibida: " + cli, p_nivelLog);

					// Partimos la cadena en los id de cliente
					char[] separator = new char[] { '|' };
					// The stored value is a pipe-separated list of customer ids, for example
					// "12|40|7".
					return cli.Split(separator);
                }
                else
                    new CLog("Respuesta vacía. No hay clientes.", p_nivelLog);
				return null;
            }
			catch (Exception ex)
			{
				new CLog("Error en recibirListaClientesRE()", ex);
				throw;
			}
            finally
            {
                Application.DoEvents();
            }
		}

		private int estaEnListaClientesRE(string[] p_lista, int p_id)
		{
			if (p_lista == null)
				return 0;
			else
			{
				for (int i = 0; i < p_lista.Length; i++)
				{
					// Ids are compared as text, so "012" in the list would not match customer 12.
					if (p_lista[i] == p_id.ToString())
						return 1;
				}
				return 0;
			}
		}

        // Recibe clientes a actualizar
        // Retorna
        //          -1 - Error
        //          Número de clientes
        //          url del xml generado.
        public int recibirClientes(string p_xmlIn, ref string p_resultado)
        {
            try
            {
                TReciboClientesIn psPetition = (TReciboClientesIn)deserializar(p_xmlIn, typeof(TReciboClientesIn));
                new CLog("recibirClientes(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));
                if (psPetition.cabecera.metodo != "GET")
                    throw new Exception("Solo se permite el método GET");

                // Instanciamos la clase CApiWebRequest
                new CLog("recibirClientes(). Instanciamos CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));

                // Le ponemos un filtro para que solo traig los que entraron en la última sincronización

                  new CLog("customers?display=full&filter[active]=[1]&filter[date_upd]=[" + psPetition.fechaUltimaSincronizacion+ ",3000-12-31%2023:59:59]&date=1", Int32.Parse(psPetition.cabecera.nivelTraza));
				CApiWebRequest cwr = new CApiWebRequest(
                    psPetition.cabecera.url,
					"customers?display=full&filter[active]=[1]&filter[date_upd]=[" + psPetition.fechaUltimaSincronizacion + ",3000-12-31%2023:59:59]&date=1",
                    psPetition.cabecera.metodo,
                    psPetition.cabecera.clave);

                // Invocamos con el stream cargado de xml.
                new CLog("recibirClientes(). Invoco a SetContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                string strResp = cwr.setContent(null, "application/xml", 300);
				
                if (strResp.Length == 0)
					throw new Exception("No se han recibido datos");
				
                // Deserializamos la repsuesta
				prestashop psIn = (prestashop)deserializar(strResp, typeof(prestashop));
				reciboClientesOut clientesOut = new reciboClientesOut();
				// The output array is sized to the customers in the response. addCliente then
				// grows it by copying, one element each time.
				clientesOut.clientes = new reciboClientesOutClientes[psIn.customers.Length];
				string[] clientesRE=null;
				if (psPetition.recargoActivado == "1")	// Si el recargo está activado obtenemos los clientes que lo precisan
				{
					new CLog("recibirClientes(). Obtengo los clientes con recargo de equivalencia", Int32.Parse(psPetition.cabecera.nivelTraza));
					string respuesta = string.Empty;
					int idClientesPS = recibirValorConfiguracion(
                        getXmlConsultarValorConfiguracion(
                        psPetition.cabecera.url, psPetition.cabecera.clave, "NOHRE_clientesConRecargo", -1), 
                            ref respuesta);
					if (idClientesPS > 0)
						clientesRE = recibirListaClientesRE(psPetition.cabecera.url, psPetition.cabecera.clave, idClientesPS, Int32.Parse(psPetition.cabecera.nivelTraza));
				}

				new CLog("recibirClientes(). Creo la instancia de respuesta", Int32.Parse(psPetition.cabecera.nivelTraza));

				for (int xa = 0; xa < psIn.customers.Length; xa++) {
					clientesOut.clientes[xa] = customerToCliente(psIn.customers[xa]);
				    // Each customer's addresses are loaded with an old fixed date, so every
				    // address is included whatever its change date.
				    clientesOut.clientes[xa].direcciones = getDirecciones(psPetition.cabecera, psIn.customers[xa].id, "1980-01-01 00:00:00");
					clientesOut.clientes[xa].recargo = estaEnListaClientesRE(clientesRE, psIn.customers[xa].id);
				}

                // Obtenemos las direcciones
				new CLog("recibirClientes(). Obeniendo direcciones", Int32.Parse(psPetition.cabecera.nivelTraza));
                prestashopAddress[] addresses = getDirecciones(psPetition.cabecera, psPetition.fechaUltimaSincronizacion);


                if ((addresses != null) && (addresses.Length > 0)) {
                    // Recorremos la lista de direcciones
					new CLog("recibirClientes(). Recorro las direcciones", Int32.Parse(psPetition.cabecera.nivelTraza));
					foreach (prestashopAddress address in addresses) {
                        // This second pass adds customers that were not in the changed list but
                        // own an address returned here. Their modification date is taken from that
                        // address. Customers already present are skipped.
                        if (address.id_customer.Value > 0) {
                            int posCliente = indexOfCliente(clientesOut.clientes, address.id_customer.Value);
                            if (posCliente < 0) {
                                new CLog("recibirClientes(). Obteniendo la primera dirección", Int32.Parse(psPetition.cabecera.nivelTraza));

                                // Obtenemos el cliente de la dirección
                                prestashop psCustomer = recibirCliente(psPetition.cabecera, address.id_customer.Value.ToString());

                                // Si el cliente es null no se añade
                                if (psCustomer != null) {
                                    // Creamos una entrada para el cliente
                                    // Añado el cliente al array.
                                    clientesOut.clientes = addCliente(clientesOut.clientes, psCustomer.customer);

                                    clientesOut.clientes[clientesOut.clientes.Length - 1].direcciones = addDireccion(clientesOut.clientes[clientesOut.clientes.Length - 1].direcciones, address);
                                    clientesOut.clientes[clientesOut.clientes.Length - 1].fechaModificacion = address.date_upd;                                
                                    clientesOut.clientes[clientesOut.clientes.Length - 1].recargo = estaEnListaClientesRE(clientesRE, address.id_customer.Value);
                                }
                            }
                        }
                    }
                }

                // Grabamos los datos.
                string xml = serializar(clientesOut, typeof(reciboClientesOut));
                xml = xml.Replace("\n", "").Replace("\r", "");
                using (StreamWriter outfile = new StreamWriter(Path.Combine(_rutaAplicacion, "reciboClientesOut.xml"), false, Encoding.UTF8)) { outfile.Write(xml); outfile.Close(); }
				p_resultado = "reciboClientesOut.xml";
                return clientesOut.clientes.Length;
			}
			catch (Exception ex)
			{
				new CLog("Error en recibirClientes()", ex);
                p_resultado = ex.Message;
				return -1;
			}
			finally
			{
				Application.DoEvents();
			}
		}

		private prestashop getElementoPrestashop(TCabecera p_cabecera, int p_id, string p_elemento)
		{
            try
            {
				new CLog("getElementoPrestashop(). Obtengo el elemento " + p_elemento + "(" + p_id.ToString() + ")", 
					Int32.Parse(p_cabecera.nivelTraza));
				CApiWebRequest cwr = new CApiWebRequest(
					p_cabecera.url,
					p_elemento + ((p_id>0)?  ("/" + p_id.ToString()) : "?display=full"),
					"GET",
					p_cabecera.clave);

				string strResp = cwr.setContent(null, "application/xml");

                new CLog("getElementoPrestashop(). Deserializamos el resultado. Xml=" + strResp, Int32.Parse(p_cabecera.nivelTraza));
                prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));

                // Si la carga del xml es correcta sacamos la configuración
                if (psOut == null)
                    throw new Exception("getElementoPrestashop. No se ha encontrado el elemento");

                // Si hay error lanzamos la excepción
                if (psOut.errors != null) {
                    throw new Exception("Error en getElementoPrestashop(). " + psOut.errors.error.code.ToString() + " " + psOut.errors.error.message);
                }
                return psOut;

            }
			catch (Exception ex)
			{
				new CLog("Error en getXmlElemento() ", ex);
				throw;
			}
		}

		// Recupera los detalles de un pedido (order_details)
		private prestashop getOrderDetails(TCabecera p_cabecera, int p_idOrderDetail)
		{
			try
			{
				prestashop psOut = getElementoPrestashop(p_cabecera, p_idOrderDetail, "order_details");
				return psOut;

			}
			catch (Exception ex)
			{
				new CLog("Error en getOrderDetails()", ex);
				throw;
			}
		}

		// Recupera el idTipoIva de una linea
		private int getIdTipoIvaLinea(TCabecera p_cabecera, int p_idOrderDetail)
		{
            try {
                prestashop psOut = getElementoPrestashop(p_cabecera, p_idOrderDetail, "order_details");

                // Tratento casos especiales de productos exentos en fra. de cliente exenta o cif de org. gubernamental.
                if (psOut.order_detail.unit_price_tax_excl == psOut.order_detail.unit_price_tax_incl)
                {
                    int idIva = buscaIVACero(p_cabecera);

                    return idIva;
                }

                // Si el resultado es correcto retornamos el id del impuesto
                return psOut.order_detail.associations.taxes.tax.id;
            }
            catch (Exception ex)
            {
                new CLog("Error en getIdTipoIva()", ex);
                throw;
            }
		}

		// A partir del porcetaje de iva recibido obtiene el tipo de iva del transporte 
		private int getIdTipoIvaTransporte(TCabecera p_cabecera, float p_taxRate)
        {
            try {
				new CLog("Tasa transporte: " + p_taxRate, CLog.NIVEL_LOG_BAJO);
				// Si la tasa es 0 es exenta
				if (p_taxRate==0)
					return 0;
				
				// Si no obtenemos todos, recorremos el array y buscamos el iva
				prestashop psOut = getElementoPrestashop(p_cabecera, -1, "taxes");
				// The first tax not marked deleted whose rate equals the carrier rate exactly is
				// used. -1 means none matched, and a rate of 0 returns 0 at once.
				foreach (prestashopTax tax in psOut.taxes) {
					if ((tax.deleted == 0) && (tax.rate == p_taxRate))
						return tax.id.Value;
				}
				return -1;
            }
            catch (Exception ex) {
                new CLog("Error en getIdTipoIvaTransporte()", ex);
                throw;
            }
        }

        // Recibe pedidos
        // Retorna
        //          -1 - Error
        //          Número de pedidos.
		//          Url del xml generado.
        public int recibirPedidos(string p_xmlIn, ref string p_resultado)
        {
            try {
				TReciboPedidosIn psPetition = (TReciboPedidosIn)deserializar(p_xmlIn, typeof(TReciboPedidosIn));
                new CLog("recibirPedidos(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));
                // Orders go to the WooCommerce or the PrestaShop reader depending on the woo flag.
                if (psPetition.cabecera.woo == "1")
                    return recibirPedidosWoo(psPetition, ref p_resultado);
                else
                    return recibirPedidosPS(psPetition, ref p_resultado);
            }
            catch(Exception ex) {
                new CLog("Error en recibirPedidos()", ex);
                p_resultado = ex.Message;
                return -1;
            }
        }

        public int recibirPedidosWoo(TReciboPedidosIn rpi, ref string p_resultado)
        {
            try
            {

                // Se reciben los pedidos a partir del último id y se completan con los datos
                // del cliente y de la dirección de facturación de cada uno.

                if (rpi.wooLastId == "")
                    rpi.wooLastId = "0";

                new CLog("recibirPedidosWoo(). Consultamos los pedidos con last_id: " + rpi.wooLastId, Int32.Parse(rpi.cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                     rpi.cabecera.url,
                     "orders?last_id="+rpi.wooLastId,
                     rpi.cabecera.metodo,
                     rpi.cabecera.clave);

                new CLog("recibirPedidosWoo(). Invocamos a setContent", Int32.Parse(rpi.cabecera.nivelTraza));
                string strResp = cwr.setContent(null, "application/xml", 300);
                
                new CLog("recibirPedidosWoo(). xml respuesta: " + strResp, Int32.Parse(rpi.cabecera.nivelTraza));



                // Este método devuelve el XML completo recibido, ampliado con los nodos de cliente y dirección
                new CLog("recibirPedidosWoo(). cargando xml recibido", Int32.Parse(rpi.cabecera.nivelTraza));
                XmlDocument xml = new XmlDocument();
                    xml.XmlResolver = null;
                    xml.LoadXml(strResp);
      
                    new CLog("recibirPedidosWoo(). cargado xml recibido", Int32.Parse(rpi.cabecera.nivelTraza));

                    
                int total=0;

                // Obtenemos los pedidos
                XmlNodeList nodes = xml.DocumentElement.SelectNodes("//order");

                    new CLog("recibirPedidosWoo(). procesando xml recibido: " + nodes.Count, Int32.Parse(rpi.cabecera.nivelTraza));


                // Only order nodes with an id attribute are counted and enriched. The full
                // customer and invoice address nodes are added to each order before the file is
                // written.
                for (int i=0;i<nodes.Count;i++)
                    if ((((XmlElement)nodes[i]).HasAttribute("id")))
                    {

                        new CLog("recibirPedidosWoo(). procesando nodo: " + total, Int32.Parse(rpi.cabecera.nivelTraza));

                        // Los nodos no siempre tienen la misma estructura
                        XmlNode node = nodes[i];

                        string orderID = node.SelectSingleNode(".//id").InnerText;
                        string addressID = node.SelectSingleNode(".//id_address_invoice").InnerText;
                        string customerID = node.SelectSingleNode(".//id_customer").InnerText;

            // Si hay id de cliente realizar petición:
                        if (customerID != "")
                        {
                            new CLog("recibirPedidosWoo(). Obteniendo datos de cliente para OrderID=" + orderID+ " customerID=" + customerID, Int32.Parse(rpi.cabecera.nivelTraza));
                            CApiWebRequest cwr2 = new CApiWebRequest(
                                 rpi.cabecera.url,
                                 "customers/" + customerID,
                                 rpi.cabecera.metodo,
                                 rpi.cabecera.clave);

                            string strResp2 = cwr2.setContent(null, "application/xml", 300);

                            // Se añade el nodo completo del cliente al pedido
                            XmlDocument xml2 = new XmlDocument();
                            xml2.XmlResolver = null;
                            xml2.LoadXml(strResp2);

                            // The customer is the first child of the response root. For the
                            // address, one more level down is taken.
                            XmlNode customer = xml.ImportNode(xml2.DocumentElement.FirstChild, true);
                            new CLog("recibirPedidosWoo(). Añadiendo nodo=" + customer.InnerXml, Int32.Parse(rpi.cabecera.nivelTraza));
                            node.AppendChild(customer);
                        }

            
            // Si hay id de dirección realizar petición:
                        if (addressID != "")
                        {
                            new CLog("recibirPedidosWoo(). Obteniendo datos para OrderID=" + orderID + " addressID=" + addressID, Int32.Parse(rpi.cabecera.nivelTraza));
                            CApiWebRequest cwr2 = new CApiWebRequest(
                                 rpi.cabecera.url,
                                 "addresses/" + addressID,
                                 rpi.cabecera.metodo,
                                 rpi.cabecera.clave);

                            string strResp2 = cwr2.setContent(null, "application/xml", 300);

                            XmlDocument xml2 = new XmlDocument();
                            xml2.XmlResolver = null;
                            xml2.LoadXml(strResp2);

                            XmlNode address = xml.ImportNode(xml2.DocumentElement.FirstChild.FirstChild, true);
                            new CLog("recibirPedidosWoo(). Añadiendo nodo=" + address.InnerXml, Int32.Parse(rpi.cabecera.nivelTraza));
                            node.AppendChild(address);
                        }

                        total++;
                    }


                    
                    // Grabamos el fichero con la respuesta

                    using (StreamWriter outfile = new StreamWriter(Path.Combine(_rutaAplicacion, "reciboPedidosOut.xml"), false, Encoding.UTF8)) { outfile.Write(xml.OuterXml); outfile.Close(); }
				p_resultado = "reciboPedidosOut.xml";

                    // Devolvemos el número de pedidos
                return total;
                

            }
            catch (Exception ex)
            {
                new CLog("Error en recibirPedidosWoo()", ex);
                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
        }

        public int recibirPedidosPS(TReciboPedidosIn rpi, ref string p_resultado)
        {
            try
            {
				if (rpi.cabecera.metodo != "GET")
					throw new Exception("Sólo se permite el método GET");

				// Obtenemos los Estados
				new CLog("recibirPedidosPS(). Averiguamos los estados", Int32.Parse(rpi.cabecera.nivelTraza));
				// This builds a pipe-separated list of every order state except the linked one,
				// for example "1|2|4" when the linked state is 3. Orders already marked as linked
				// are therefore left out of the download.
				string orderStates = getOrderStates(rpi.cabecera.url, rpi.cabecera.clave, rpi.estadoEnlazado, Int32.Parse(rpi.cabecera.nivelTraza));

                // Instanciamos la clase CApiWebRequest
				new CLog("recibirPedidosPS(). Consultamos los pedidos con estados: " + orderStates, Int32.Parse(rpi.cabecera.nivelTraza));
				CApiWebRequest cwr = new CApiWebRequest(
					rpi.cabecera.url,
					"orders?display=full&filter[current_state]=[" + orderStates + "]",
					rpi.cabecera.metodo,
					rpi.cabecera.clave);

                // Invocamos con el stream cargado de xml.
                new CLog("recibirPedidosPS(). Invocamos a setContent", Int32.Parse(rpi.cabecera.nivelTraza));
                string strResp = cwr.setContent(null, "application/xml", 300);

                // Deserializamos la respuesta
                new CLog("recibirPedidosPS(). Deserializamos el resultado. Xml=", Int32.Parse(rpi.cabecera.nivelTraza));
                prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));

				// Si no hay errores generamos la respuesta
				if (psOut.errors == null) {
					reciboPedidosOut rpo = new reciboPedidosOut();
					int py = 0;
					rpo.pedido = new reciboPedidosOutPedido[psOut.orders.Length];


					foreach (prestashopOrder  order in psOut.orders) {

						// En el caso de que se produzca un error en el tratamiento del pedido seguimos con el resto de pedidos
						try {
							// Comprobamos si tiene items el pedido
							if (order.associations.order_rows.order_row == null)
								throw new Exception("El pedido no tiene líneas");

							rpo.pedido[py] = new reciboPedidosOutPedido();
							rpo.pedido[py].id = order.id.Value;
							rpo.pedido[py].idSpecified = true;
							rpo.pedido[py].baseImponible = order.total_paid_tax_excl;
							rpo.pedido[py].total = order.total_paid_tax_incl;
							rpo.pedido[py].idCliente = order.id_customer.Value;
							rpo.pedido[py].idDireccionEnvio = order.id_address_delivery.Value;
							rpo.pedido[py].idDireccionFacturacion = order.id_address_invoice.Value;
							rpo.pedido[py].formaPago = order.payment;

                        // Leemos de prestashop el método de envío; si el pedido no tiene transportista se usa el 1 por defecto
							if (order.id_carrier.Value != 0)
								rpo.pedido[py].formaEnvio = getFormaEnvio(rpi.cabecera.url, rpi.cabecera.clave, order.id_carrier.Value, Int32.Parse(rpi.cabecera.nivelTraza));
							else
								rpo.pedido[py].formaEnvio = getFormaEnvio(rpi.cabecera.url, rpi.cabecera.clave, 1, Int32.Parse(rpi.cabecera.nivelTraza));

							try {
								//Obtenermos el comentario del pedido
								rpo.pedido[py].comentario = getComentarioPedido(rpi.cabecera.url, rpi.cabecera.clave, order.id.Value, Int32.Parse(rpi.cabecera.nivelTraza));
							}
							catch (Exception ex2)
							{
								new CLog("No se pudo obtener el comentario del pedido. Continuando con la iteración. Error: " + ex2.Message, CLog.NIVEL_LOG_NORMAL);
							}

							// Obtenemos la fecha de modificación (la original es aaaa-MM-dd hh:mm:ss y sólo usamos aaaa-MM-dd)
							rpo.pedido[py].fecha = DateTime.ParseExact(order.date_upd.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture); 

							rpo.pedido[py].referencia = order.reference;

							// Obtenemos las líneas, primero contamos las líneas del pedido para crear el array de las líneas del pedido.
							int lineas = order.associations.order_rows.order_row.Length;
							int otrasLineas = 0; // Por ahora transporte y reservas.

							// Comprobamos si hay que añadir cargo por transporte
							bool transporteEnLinea = false;
							if (order.total_shipping > 0) {
								otrasLineas++;
								transporteEnLinea = true;
							}

							// Comprobamos si hay que añadir una linea para las reservas
							bool reservasEnLinea = false;
							// A matching payment name marks the order as a reservation. It adds an
							// informational line with quantity 0, price 0 and tax 0.
							if (order.payment == "OrcaReservas") {
								new CLog("recibirPedidosPS(). Es una reserva.", Int32.Parse(rpi.cabecera.nivelTraza));
								otrasLineas++;
								reservasEnLinea = true;
							}

							// Comprobamos si hay que añadir una linea para el descuento
							if (order.total_discounts > 0) {
								otrasLineas++;
							}

							// Creamos el array de líneas del pedido
							rpo.pedido[py].linea = new reciboPedidosOutPedidoLinea[lineas + otrasLineas];

							// Ponemos las líneas del pedido de prestashop
							int index = 0;
							for (index = 0; index < lineas; index++) {
								rpo.pedido[py].linea[index] = new reciboPedidosOutPedidoLinea();
								rpo.pedido[py].linea[index].id = order.associations.order_rows.order_row[index].id;
								rpo.pedido[py].linea[index].idProducto = order.associations.order_rows.order_row[index].product_id;
								rpo.pedido[py].linea[index].idCombinacion = order.associations.order_rows.order_row[index].product_attribute_id;
								rpo.pedido[py].linea[index].descripcion = order.associations.order_rows.order_row[index].product_name;
								rpo.pedido[py].linea[index].cantidad = order.associations.order_rows.order_row[index].product_quantity;
								rpo.pedido[py].linea[index].precio = order.associations.order_rows.order_row[index].unit_price_tax_excl;

                            // Obtenemos la id de la customización. Requiere una petición extra por línea.
								prestashop psDetail = getOrderDetails(rpi.cabecera, order.associations.order_rows.order_row[index].id);
								rpo.pedido[py].linea[index].idCustomization = psDetail.order_detail.id_customization;

							// Si unit_price_tax_excl y unit_price_tax_incl son iguales la línea está exenta y se usa el iva 0.
								if (psDetail.order_detail.unit_price_tax_excl == psDetail.order_detail.unit_price_tax_incl)
                            {
									rpo.pedido[py].linea[index].idIva = buscaIVACero(rpi.cabecera);
                            }
								else
									rpo.pedido[py].linea[index].idIva = psDetail.order_detail.associations.taxes.tax.id;


							}

							// The loop leaves index equal to lineas, one past the last product
							// line. Stepping back here lets each extra line below do index++
							// before it writes. With 3 product lines, transport lands at 3, the
							// reservation at 4 and the discount at 5.
							index--; // Dejamos el índice en la última línea de producto.

							// Añadimos el transporte al array de líneas del pedido en la última posición libre.
							if (transporteEnLinea) {
								new CLog("recibirPedidosPS(). Pongo la linea de transporte en el array.", Int32.Parse(rpi.cabecera.nivelTraza));
								index++;
								rpo.pedido[py].linea[index] = new reciboPedidosOutPedidoLinea();
								rpo.pedido[py].linea[index].id = -1;
								// The negative product ids tell the back office what kind of line
								// this is: -2 is transport, -3 is a reservation and -1 is a
								// discount. Real product ids are never negative, so these cannot
								// clash with a product.
								rpo.pedido[py].linea[index].idProducto = -2; // Esto significa que es una línea de transporte :-)
								rpo.pedido[py].linea[index].idCombinacion = 0;
								rpo.pedido[py].linea[index].descripcion = "Transporte";
								rpo.pedido[py].linea[index].cantidad = 1;
								rpo.pedido[py].linea[index].precio = order.total_shipping_tax_excl;


							// Buscamos el tipo de iva del transporte a partir de su tasa
								int idIvaPrincipal = getIdTipoIvaTransporte(rpi.cabecera, order.carrier_tax_rate);
                        
							new CLog("IVA TRANSPORTE: " + idIvaPrincipal, CLog.NIVEL_LOG_BAJO);
							
							rpo.pedido[py].linea[index].idIva = idIvaPrincipal;

							}

							if (reservasEnLinea) {
								new CLog("recibirPedidosPS(). Pongo la línea de reserva en el ar.", Int32.Parse(rpi.cabecera.nivelTraza));
								index++;
								rpo.pedido[py].linea[index] = new reciboPedidosOutPedidoLinea();
								rpo.pedido[py].linea[index].id = -1;
								rpo.pedido[py].linea[index].idProducto = -3; // Esto significa que es una linea de reservas :-)
								rpo.pedido[py].linea[index].idCombinacion = 0;
								// date_add must be exactly "yyyy-MM-dd HH:mm:ss" or ParseExact
								// throws, and the whole order is skipped by the catch below.
								rpo.pedido[py].linea[index].descripcion = "Reserva: " + 
									DateTime.ParseExact(order.date_add, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture).ToString("dd/MM/yyyy HH:mm") + ".  "
									+ order.gift_message;

								rpo.pedido[py].linea[index].cantidad = 0;
								rpo.pedido[py].linea[index].precio = 0;
								rpo.pedido[py].linea[index].idIva = 0;
							}

							if (order.total_discounts > 0) {
								new CLog("recibirPedidosPS(). El pedido tiene descuento (cupon, ofertas, etc).", CLog.NIVEL_LOG_BAJO);
								index++;
								rpo.pedido[py].linea[index] = new reciboPedidosOutPedidoLinea();
								rpo.pedido[py].linea[index].id = -1;
								rpo.pedido[py].linea[index].idProducto = -1; // Esto significa que es una línea de descuento :-)
								rpo.pedido[py].linea[index].idCombinacion = 0;
								rpo.pedido[py].linea[index].descripcion = "Descuento Web";
								rpo.pedido[py].linea[index].cantidad = 1;
								// The discount goes in as a negative amount taken from
								// total_discounts_tax_incl, so adding up all lines reduces the
								// order total.
								rpo.pedido[py].linea[index].precio = order.total_discounts_tax_incl * -1;
								rpo.pedido[py].linea[index].idIva = 0;
							}

						}
						catch (Exception ex)
						{
							new CLog("recibirPedidosPS(). Error en la iteración", ex);
						}
						finally {
							// py moves forward in finally, so an order that failed still uses up
							// its slot. That slot stays null, and rpo.pedido.Length still counts
							// it in the number returned.
							py++;
						}
					}

					// Grabamos el archivo xml con la respuesta y retornamos la url
					string xml = this.serializar(rpo, typeof(reciboPedidosOut));
					xml = xml.Replace("\n", "").Replace("\r", "");
                new CLog("recibirPedidosPS(). Grabamos xml respuesta: " + xml, Int32.Parse(rpi.cabecera.nivelTraza));
                    using (StreamWriter outfile = new StreamWriter(Path.Combine(_rutaAplicacion, "reciboPedidosOut.xml"), false, Encoding.UTF8)) {
                        outfile.Write(xml);
                        outfile.Close();
                    }

					p_resultado = "reciboPedidosOut.xml";
					return rpo.pedido.Length;
				}

				// Hay errores
				new CLog("recibirPedidosPS(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(), Int32.Parse(rpi.cabecera.nivelTraza));
				p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
				return -2;
			}
			catch (Exception ex) {
				new CLog("Error en recibirPedidosPS()", ex);
				p_resultado = ex.Message;
				return -1;
			}
			finally {
				Application.DoEvents();
			}
		}

        // Da de alta o baja (DELETE) un imagen
        // Retorna
        //         -1 -> Error general
        //         -2 -> Respuesta de WS con errores
        //          0 -> OK
        public int enviarImagen(string p_xmlIn, ref string p_resultado)
        {
            try {
                TEnvioImagen psPetition = (TEnvioImagen)deserializar(p_xmlIn, typeof(TEnvioImagen));
                new CLog("enviarImagen(). Inicio. xml=", Int32.Parse(psPetition.cabecera.nivelTraza));

                new CLog("enviarImagen(). Instanciamos CApiWebRequest.", Int32.Parse(psPetition.cabecera.nivelTraza));
				// For POST the id suffix is null, so the URL ends at the type id. PUT and DELETE
				// add the image id.
				CApiWebRequest cwr = new CApiWebRequest(
					psPetition.cabecera.url,
					"images/" + psPetition.imagen.tipo.ToString() + "/" + psPetition.imagen.idTipo + 
					((psPetition.cabecera.metodo == "DELETE" || psPetition.cabecera.metodo == "PUT") ?
					("/" + psPetition.imagen.id) : null),
					psPetition.cabecera.metodo,
					psPetition.cabecera.clave);

                // Si el método no es DELETE cargamos la imagen
                byte[] content = null;
                string contentType = string.Empty;
                if (psPetition.cabecera.metodo != "DELETE") {
                    // Cargamos la imagen
                    new CLog("enviarImagen(). Cargamos la imagen", Int32.Parse(psPetition.cabecera.nivelTraza));
				    Image imagen = Image.FromFile(psPetition.imagen.ruta);
                    MemoryStream mestream = new MemoryStream();
                    // The image is always sent again as JPEG, whatever format the file had.
                    imagen.Save(mestream, System.Drawing.Imaging.ImageFormat.Jpeg);

				    // Montamos la petición
				    new CLog("enviarImagen(). Cargamos los arrays con los datos necesarios", Int32.Parse(psPetition.cabecera.nivelTraza));
                    string boundary = "----------------------------" + DateTime.Now.Ticks.ToString("x", CultureInfo.InvariantCulture);
				    byte[] formItemBytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
				    byte[] imgBytes = mestream.ToArray();
                    string headerTemplate = "--" + boundary + "\n" +
                                            "Content-Disposition: form-data; name=\"image\"; " +
                                            "filename=\"" + psPetition.imagen.idTipo + "-" + psPetition.imagen.id + ".jpg\";\r\n" +
                                            "Content-Type: image/pjpeg\r\n\r\n";
				    byte[] headerBytes = Encoding.ASCII.GetBytes(headerTemplate);

				    // Concatenamos los arrays
				    new CLog("enviarImagen(). Concatenamos los arrays", Int32.Parse(psPetition.cabecera.nivelTraza));
				    // The multipart body is the part header, then the image bytes, then the
				    // closing boundary line.
				    content = new byte[formItemBytes.Length + imgBytes.Length + headerBytes.Length];
				    System.Buffer.BlockCopy(headerBytes, 0, content, 0, headerBytes.Length);
				    System.Buffer.BlockCopy(imgBytes, 0, content, headerBytes.Length, imgBytes.Length);
				    System.Buffer.BlockCopy(formItemBytes, 0, content, headerBytes.Length + imgBytes.Length, formItemBytes.Length);

                    // Montamos la cabecera
                    contentType = "multipart/form-data; boundary=" + boundary;

                    // Cerramos los streams
                    mestream.Close();
                    imagen.Dispose();
                }


                // Invocamos al método
                new CLog("enviarImagen(). Invocamos a setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
				string strResp = cwr.setContent(content, contentType, 300);

                new CLog("enviarImagen(). Respuesta recibida", CLog.NIVEL_LOG_BAJO);

                if (strResp.Length == 0)
                    return Int32.Parse(psPetition.imagen.id); // Si todo ha ido bien la respuesta es vacía 

                // Deserializamos la respuesta
                new CLog("enviarImagen(). Deserializamos el resultado:", Int32.Parse(psPetition.cabecera.nivelTraza));
                prestashop psOut = null;
                try {
                    psOut = (prestashop)deserializar(strResp, typeof(prestashop));
                }
                catch(Exception ex) {
                    new CLog("enviarImagen(). Error al deserializar el resultado. ", ex);
                    // An unreadable reply for a category image counts as success and returns 1.
                    if (psPetition.imagen.tipo == TImagenTipo.categories) {
                        return 1;
                    }
                    else
                        throw;
                }

                // Si no hay errores se pone la imagen como imagen por defecto del producto
                if (psOut.errors == null)
                {
					new CLog("enviarImagen(). Set Cover", Int32.Parse(psPetition.cabecera.nivelTraza));

					// Obtenemos el producto de la imagen
					new CLog("enviarImagen(). Obtenemos el producto de la imagen", Int32.Parse(psPetition.cabecera.nivelTraza));
					CApiWebRequest cwr2 = new CApiWebRequest(
						psPetition.cabecera.url,
						"products/" + psOut.image.id_product,
						"GET",
						psPetition.cabecera.clave);

					string strResp2 = cwr2.setContent(null, "application/xml");

					// Deserializamos la respuesta
					new CLog("enviarImagen(). Deserializamos el resultado producto. Xml=", Int32.Parse(psPetition.cabecera.nivelTraza));
					prestashop psPro = (prestashop)deserializar(strResp2, typeof(prestashop));

                    // After the upload the product is downloaded again with the new image as its
                    // default image. manufacturer_name is cleared because it is read-only. A
                    // failure while setting the cover is only logged.
                    psPro.product.manufacturer_name = null;

                    psPro.product.id_default_image = psOut.image.id.ToString();

					// Invocamos con el stream cargado de xml
					try {
						new CLog("enviarImagen(). Se envia ID para Cover.", Int32.Parse(psPetition.cabecera.nivelTraza));
						CApiWebRequest cwr3 = new CApiWebRequest(
							psPetition.cabecera.url,
							"products",
							"PUT",
							psPetition.cabecera.clave);
						cwr3.setContent(psPro, "application/xml");

					}
                    catch(Exception ex) {
                        new CLog("Error al setear Cover: " + ex.Message, Int32.Parse(psPetition.cabecera.nivelTraza));
					}

                    new CLog("enviarImagen(). No hay errores, retornamos " + psOut.image.id, Int32.Parse(psPetition.cabecera.nivelTraza));
					return Int32.Parse(psOut.image.id);
				}
				else {	// Si metodo es DELETE es posible que la imagen no tenga ruta física, lo que provocará un error.
						// En ese caso devolvemos 1 para que se dé por borrada.
					if (psPetition.cabecera.metodo != "DELETE") {
						new CLog("enviarImagen(). Hay errores, retornamos " + psOut.errors.error.code.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
						new CLog("enviarImagen(). Mensaje devuelto por el servidor: " + strResp, Int32.Parse(psPetition.cabecera.nivelTraza));
						p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
						return -2;
					}
					else {
						new CLog("enviarImagen(). Error al borrar la imagen en PS: " + psOut.errors.error.message, Int32.Parse(psPetition.cabecera.nivelTraza));
						p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
						return 1;
					}
				}
				
            }
            catch (Exception ex)
            {

                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
        }


		//Envía un nuevo tipo de iva a Prestashop
		//Retorna:
		//        -1: Error general
		//        -2: Error de servidor
		//        Id de la nueva entrada en prestashop.
		public int enviarTipoIva(string p_xmlIn, ref string p_resultado)
		{
            try {
                Application.DoEvents();
                TEnvioTipoIva psPetition = (TEnvioTipoIva)deserializar(p_xmlIn, typeof(TEnvioTipoIva));
                new CLog("enviarTipoIva(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));

                // Comprobamos el id y el método
                checkIdMetodo(psPetition.tipoIva.id, psPetition.cabecera.metodo);

                // Si el método <> DELETE montamos los elementos
                prestashop psIn = null;
                if (psPetition.cabecera.metodo != "DELETE") {
                    // Montamos los elementos
                    new CLog("enviarTipoIva(). Creamos la clase prestashop", Int32.Parse(psPetition.cabecera.nivelTraza));
                    psIn = new prestashop();
                    psIn.tax = new prestashopTax();

                    // Id
                    if (psPetition.tipoIva.id != null)
                        psIn.tax.id = Int32.Parse(psPetition.tipoIva.id);

                    // Descripción
                    if (psPetition.tipoIva.descripcion == null)
                        throw new Exception("Es necesario indicar la descripción del tipo de iva");
			        int idLang = getIDLang( psPetition.cabecera );
                    psIn.tax.name = new prestashopTaxLanguage[1];
                    psIn.tax.name[0] = new prestashopTaxLanguage();
			        psIn.tax.name[0].id = idLang;
                    psIn.tax.name[0].idSpecified = true;
                    psIn.tax.name[0].Value = psPetition.tipoIva.descripcion;

                    // Atributos
                    psIn.tax.rate = float.Parse(psPetition.tipoIva.porcentaje);
                    psIn.tax.active = Int32.Parse(psPetition.tipoIva.activo);
                }

                // Instanciamos la clase CApiWebRequest
                new CLog("enviarTipoIva(). Instanciamos la clase CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));
                CApiWebRequest cwr = new CApiWebRequest(
                    psPetition.cabecera.url,
                    "taxes" +
                    ((psPetition.cabecera.metodo == "DELETE" || psPetition.cabecera.metodo == "PUT") ?
                    ("/" + psPetition.tipoIva.id) : ""),
                    psPetition.cabecera.metodo,
                    psPetition.cabecera.clave);

                // Invocamos con el stream cargado de xml
                new CLog("enviarTipoIva(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
                string strResp = cwr.setContent(psIn, "application/xml");


                if (strResp.Length == 0)
                    return Int32.Parse(psPetition.tipoIva.id); // Si todo ha ido bien la respuesta es vacía 

                // Deserializamos la respuesta
                new CLog("enviarTipoIva(). Deserializamos el resultado. Xml=" + strResp, Int32.Parse(psPetition.cabecera.nivelTraza));
                prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));


                // Si no hay errores devolvemos la id del producto
                if (psOut.errors == null) {
                    new CLog("enviarTipoIva(). No hay errores. Retornamos " + psOut.tax.id.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                    return psOut.tax.id.Value;
                }

                // Hay errores
                new CLog("enviarTipoIva(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(), Int32.Parse(psPetition.cabecera.nivelTraza));
                p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
                return -2;
            }
            catch (Exception ex) {
                new CLog("Error en enviarTipoIva()", ex);
                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
		}

		// Eliminamos los ceros y la coma al final de la cadena tipo.  Ej: '20' o '7,5'->20 o 7.5
		private string limpiarPorcIva(string p_tipo)
		{
			char[] charsToTrim={'0'};
			char[] charsToTrim2={','};
			// Trailing zeros come off first, only when there is a comma, then a trailing comma, then
			// the comma becomes a dot. "20,000" becomes "20", "7,50" becomes "7.5" and "20" stays "20".
			string q = (p_tipo.IndexOf(',') > -1) ? p_tipo.TrimEnd(charsToTrim) : p_tipo;
			q=q.TrimEnd(charsToTrim2);
			return (q.Replace(',', '.'));
		}

		// Instancia la clase CApiWebRequest y retorna un nodelist
		private XmlNodeList getListaNodosConfiguracion(string p_url, string p_clave, int p_nivelLog)
		{
			try
			{
				new CLog("getListaNodosConfiguracion(). Instanciamos la clase CApiWebRequest", p_nivelLog);
				CApiWebRequest cwr = new CApiWebRequest(
					p_url,
					"configurations",// Sólo se recibe el href de cada configuración
					"GET",
					p_clave);

				// Invocamos con el stream cargado de xml
				string strResp = cwr.setContent(null, "application/xml");
                new CLog("getListaNodosConfiguracion(). Respuesta: " + strResp, p_nivelLog);

               // Cargamos la respuesta en un documento xml							
				XmlNodeList xNodeList = null;
				if (strResp.Length > 0)
				{
					XmlDocument xDoc = new XmlDocument();
					xDoc.XmlResolver = null;
					xDoc.LoadXml(strResp);

					// Recupero la lista de los hrefs de las diferentes configuraciones
					xNodeList = xDoc.SelectNodes("prestashop/configurations/configuration");
				}
				// Terminamos
				return xNodeList;

			}
			catch (Exception ex)
			{
				throw new Exception("Error en GetListaNodosConfiguracion()", ex);
			}
		}

        // Recupera la configuración pasada
		private prestashop buscarConfiguracionRE(TEnvioTipoIva p_eti)
		{            
			try
			{				
				// Buscamos los nodos de configuración
				new CLog("buscarIdConfiguracionRE(). Instanciamos la clase CApiWebRequest", 
					Int32.Parse(p_eti.cabecera.nivelTraza));
				prestashop confRt=null;
                
				string strVal = limpiarPorcIva(p_eti.tipoIva.porcentaje);

				XmlNodeList nodos = getListaNodosConfiguracion(p_eti.cabecera.url, p_eti.cabecera.clave, 
                    Int32.Parse(p_eti.cabecera.nivelTraza));

				// Recorremos las configuraciones comprobando el nombre y valor
				new CLog("buscarIdConfiguracionRE(). Recorremos las configuraciones", Int32.Parse(p_eti.cabecera.nivelTraza));
				// The loop goes from the last configuration to the first and stops at the first
				// match. A later configuration with the same name and value therefore wins.
				for (int i = nodos.Count - 1; (i >= 0) && (confRt == null); i--) {

					if (nodos[i] != null) {						
						CApiWebRequest cwr2 = new CApiWebRequest(
							nodos[i].Attributes["xlink:href"].Value,
							"",
							"GET",
							p_eti.cabecera.clave);

						// Invocamos y mandamos el stream cargado de xml
                        new CLog("buscarIdConfiguracionRE(). invocamos al ws", Int32.Parse(p_eti.cabecera.nivelTraza));
                        string strResp2 = cwr2.setContent(null, "application/xml",300);

						if (strResp2.Length > 0) { // Si hay una respuesta deserializamos

                            // The configuration value may be split across several CDATA nodes, so
                            // it is read through the deserializer rather than one XML node.
                            new CLog("buscarIdConfiguracionRE(). Hay respuesta, la evaluamos", Int32.Parse(p_eti.cabecera.nivelTraza));

							// No puede ser a traves de parser de xml por que el valor que buscamos puede estar dividido en varios nodos CDATA
							prestashop psd = (prestashop)deserializar(strResp2, typeof(prestashop));

							// Comprobamos si la configuración es la id o tiene el nombre de NOHRE
							if (((p_eti.tipoIva.id == null) &&
								( (psd.configuration.name.IndexOf("NOHRE") > -1) &&
								(psd.configuration.value == strVal))) ||
								(p_eti.tipoIva.id == psd.configuration.id.ToString()))
							{
                                new CLog("buscarIdConfiguracionRE(). Hay coincidencia", Int32.Parse(p_eti.cabecera.nivelTraza));
                                confRt = psd;
							}
						}
					}
				}
				new CLog("buscarIdConfiguracionRE(). Devolvemos el resultado. " + confRt.configuration.id.ToString(), 
                    Int32.Parse(p_eti.cabecera.nivelTraza));
				return confRt;
			}
			catch (Exception ex)
			{
				new CLog("Error en buscarIdConfiguracionRE()", ex);
				return null;
			}
            finally
            {
                Application.DoEvents();
            }
		}

		//  Envía un nuevo grupo de reglas de tipo de iva a Prestashop
		// Retorna: -1: Error general
		//          -2: Error de Servidor
		//          Id de la nueva configuración
		public int enviarGrupoReglasTipoIva(string p_xmlIn, ref string p_resultado)
		{
			try
			{
				TEnvioGrupoReglasTipoIva psPetition = (TEnvioGrupoReglasTipoIva)deserializar(p_xmlIn, typeof(TEnvioGrupoReglasTipoIva));
				new CLog("enviarGrupoReglasTipoIva(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));

				// Comprobamos el id y el método
				checkIdMetodo(psPetition.grupoReglasTipoIva.id, psPetition.cabecera.metodo);

				// Si el método <> DELETE montamos los elementos
				prestashop psIn = null;
				if (psPetition.cabecera.metodo != "DELETE")
				{
					// Montamos los elementos
					new CLog("enviarGrupoReglasTipoIva(). Creamos la clase prestashop", 
						Int32.Parse(psPetition.cabecera.nivelTraza));

					psIn = new prestashop();
					psIn.tax_rule_group = new prestashopTax_rule_group();

					// Id
					if (psPetition.grupoReglasTipoIva.id != null)
						psIn.tax_rule_group.id = Int32.Parse(psPetition.grupoReglasTipoIva.id);

					// Descripción
					if (psPetition.grupoReglasTipoIva.descripcion == null)
						throw new Exception("Es necesario indicar la descripción del grupo de reglas de tipo de iva");
					// El nombre del grupo no es multilenguaje
					psIn.tax_rule_group.name = psPetition.grupoReglasTipoIva.descripcion;
					psIn.tax_rule_group.active = Int32.Parse(psPetition.grupoReglasTipoIva.activo);
				}

				// Instanciamos la clase CApiWebRequest
				new CLog("enviarGrupoReglasTipoIva(). Instanciamos la clase CApiWebRequest",
					Int32.Parse(psPetition.cabecera.nivelTraza));
				CApiWebRequest cwr = new CApiWebRequest(
					psPetition.cabecera.url,
					"tax_rule_groups" +
					((psPetition.cabecera.metodo == "DELETE" || psPetition.cabecera.metodo == "PUT") ?
					("/" + psPetition.grupoReglasTipoIva.id) : ""),
					psPetition.cabecera.metodo,
					psPetition.cabecera.clave);

				// Invocamos con el stream cargado de xml
				new CLog("enviarGrupoReglasTipoIva(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
				string strResp = cwr.setContent(psIn, "application/xml");


				if (strResp.Length == 0)
					return Int32.Parse(psPetition.grupoReglasTipoIva.id); // Si todo ha ido bien la respuesta es vacía 

				// Deserializamos la respuesta
				new CLog("enviarGrupoReglasTipoIva(). Deserializamos el resultado. Xml=" + strResp, 
					Int32.Parse(psPetition.cabecera.nivelTraza));
				prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));


				// Si no hay errores devolvemos la id del producto
                if (psOut.errors == null) {
					new CLog("enviarGrupoReglasTipoIva(). No hay errores. Retornamos " + psOut.tax_rule_group.id.ToString(), 
						Int32.Parse(psPetition.cabecera.nivelTraza));
					return psOut.tax_rule_group.id.Value;
				}
				
				// Hay errores
				new CLog("enviarGrupoReglasTipoIva(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(), 
					Int32.Parse(psPetition.cabecera.nivelTraza));
				p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
				return -2;
			}
			catch (Exception ex)
			{
				new CLog("Error en enviarGrupoReglasTipoIva()", ex);
				p_resultado = ex.Message;
				return -1;
			}
            finally
            {
                Application.DoEvents();
            }
		}

		// Envía una regla de tipo de iva a Prestashop
		//Retorna:
		//          -1: Error general.
		//          -2: Error de PrestaShop.
		//          Id de la regla en Prestashop.
		public int enviarReglaTipoIva(string p_xmlIn, ref string p_resultado)
		{
			try
			{
				TEnvioReglaTipoIva psPetition = (TEnvioReglaTipoIva)deserializar(p_xmlIn, typeof(TEnvioReglaTipoIva));
				new CLog("enviarReglaTipoIva(). Inicio. xml=" + ocultarClave(p_xmlIn), 
					Int32.Parse(psPetition.cabecera.nivelTraza));


				// Comprobamos el id y el método
				checkIdMetodo(psPetition.reglaTipoIva.id, psPetition.cabecera.metodo);

				// Si el método <> DELETE montamos los elementos
				prestashop psIn = null;
				if (psPetition.cabecera.metodo != "DELETE")
				{
					// Montamos los elementos
					new CLog("enviarReglaTipoIva(). Creamos la clase prestashop", 
						Int32.Parse(psPetition.cabecera.nivelTraza));
					psIn = new prestashop();
					psIn.tax_rule = new prestashopTax_rule();

					// Id
					if (psPetition.reglaTipoIva.id != null)
						psIn.tax_rule.id = Int32.Parse(psPetition.reglaTipoIva.id);

					// Descripción
					psIn.tax_rule.description = psPetition.reglaTipoIva.descripcion;

					// Id del país
					if (psPetition.reglaTipoIva.idPais == null)
						throw new Exception("Es necesario indicar el pais para una regla de tipos de iva");
					psIn.tax_rule.id_country = new prestashopTax_ruleId_country();
					psIn.tax_rule.id_country.Value = Int32.Parse(psPetition.reglaTipoIva.idPais);

					// Id del grupo de reglas del tipo de iva
					if (psPetition.reglaTipoIva.idGrupoReglasTipoIva == null)
						throw new Exception("Es necesario indicar el grupo de reglas de tipo de iva");
					psIn.tax_rule.id_tax_rules_group = new prestashopTax_ruleId_tax_rules_group();
					psIn.tax_rule.id_tax_rules_group.Value = Int32.Parse(psPetition.reglaTipoIva.idGrupoReglasTipoIva);

					// Id de la provincia
					if (psPetition.reglaTipoIva.idProvincia != null)
						psIn.tax_rule.id_state = Int32.Parse(psPetition.reglaTipoIva.idProvincia);

					// Id del tipo de iva
					psIn.tax_rule.id_tax = Int32.Parse(psPetition.reglaTipoIva.idTipoIva);

				}

				// Instanciamos la clase CApiWebRequest
				new CLog("enviarReglaTipoIva(). Instanciamos la clase CApiWebRequest", 
					Int32.Parse(psPetition.cabecera.nivelTraza));
				CApiWebRequest cwr = new CApiWebRequest(
					psPetition.cabecera.url,
					"tax_rules" +
					((psPetition.cabecera.metodo == "DELETE" || psPetition.cabecera.metodo == "PUT") ?
					("/" + psPetition.reglaTipoIva.id) : ""),
					psPetition.cabecera.metodo,
					psPetition.cabecera.clave);

				// Invocamos con el stream cargado de xml
				new CLog("enviarReglaTipoIva(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
				string strResp = cwr.setContent(psIn, "application/xml");


				if (strResp.Length == 0)
					return Int32.Parse(psPetition.reglaTipoIva.id); // Si todo ha ido bien la respuesta es vacía 

				// Deserializamos la respuesta
				new CLog("enviarReglaTipoIva(). Deserializamos el resultado. Xml=" + strResp, 
					Int32.Parse(psPetition.cabecera.nivelTraza));
				prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));


				// Si no hay errores devolvemos la id del producto
                if (psOut.errors == null) {
					new CLog("enviarReglaTipoIva(). No hay errores. Retornamos " + psOut.tax_rule.id.ToString(), 
						Int32.Parse(psPetition.cabecera.nivelTraza));
					return psOut.tax_rule.id.Value;
				}

				// Hay errores
				new CLog("enviarReglaTipoIva(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(), 
					Int32.Parse(psPetition.cabecera.nivelTraza));
				p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
				return -2;
			}
			catch (Exception ex)
			{
				new CLog("Error en enviarReglaTipoIva()", ex);
				p_resultado = ex.Message;
				return -1;
			}
            finally
            {
                Application.DoEvents();
            }
		}

		// Consigue y retorna lo paises configurados en PrestaShop.
		private prestashop getPaises(TCabecera p_cabecera)
		{
			try
			{
				// Instanciamos la clase CApiWebRequest
				new CLog("getPaises(). Instanciamos la clase CApiWebRequest", Int32.Parse(p_cabecera.nivelTraza));
				CApiWebRequest cwr = new CApiWebRequest(
					p_cabecera.url,
					"countries?display=full",
					"GET",
					p_cabecera.clave);

                // Invocamos y mandamos el stream cargado de xml
                new CLog("getPaises(). Invocamos setContent", Int32.Parse(p_cabecera.nivelTraza));
				string strResp = cwr.setContent(null, "application/xml", 300);	// Le ponemos mínimo 5 min de tiempo de respuesta porque puede ser costoso

				// Deserializamos la respuesta								
				return (prestashop)deserializar(strResp, typeof(prestashop));
			}
			catch (Exception ex)
			{
				new CLog("Error en getPaises()", ex);
				throw;
			}
		}

		// Obtenemos las provincias de España.
		private prestashop getProvincias(string pFiltro, TCabecera p_cabecera)
		{
			try
			{
				// Instanciamos la clase CApiWebRequest

                new CLog("getProvinciasEspanolas(). Instanciamos la clase CApiWebRequest", Int32.Parse(p_cabecera.nivelTraza));
				CApiWebRequest cwr = new CApiWebRequest(
					p_cabecera.url,
					"states?display=full&filter[id]=[" + pFiltro + "]",
					"GET",
					p_cabecera.clave);

                // Invocamos y mandamos el stream cargado de xml
                new CLog("getProvinciasEspanolas(). Invocamos setContent", Int32.Parse(p_cabecera.nivelTraza));
				string strResp = cwr.setContent(null, "application/xml", 300); 

                // Deserializamos la respuesta
				prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));

				if (psOut.errors == null) {
					return psOut;
				}
				new CLog("getProvinciasEspanolas(). Xml con error", Int32.Parse(p_cabecera.nivelTraza));
				throw new Exception(psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message); // Hay error
			}
			catch (Exception ex)
			{
				new CLog("Error en getProvinciasEspanolas()", ex);
				throw;
			}
            finally
            {
                Application.DoEvents();
            }
		}

		//Envía una regla de tipo de iva a PrestaShop
		private void crearReglaTipoIva(TEnvioReglaTipoIva p_erti)
		{
            try {
                try {
                    // Generamos el xml
                    new CLog("crearReglaTipoIva(). Creamos la regla", Int32.Parse(p_erti.cabecera.nivelTraza));
                    string petitionXml = serializar(p_erti, typeof(TEnvioReglaTipoIva));
                    string strResultado = string.Empty;
                    int idResultado = enviarReglaTipoIva(petitionXml, ref strResultado);
                    if (idResultado < 0) {
                        throw new Exception("Error al crear la regla de tipo de iva. Error:" + strResultado);
                    }
                }
                catch (Exception ex) {
                    new CLog("Error en crearReglaTipoIva()", ex);
                    throw;
                }
            }
            finally
            {
                Application.DoEvents();
            }
		}

		// Crea un grupo y las reglas necesarias para un tipo de iva
		// Retorna: -1-> Error general
		//          -2-> Error PrestaShop
		//          nuevo Id de grupo.
		public int crearGrupoReglasTipoIva(string p_xmlIn, ref string p_resultado)
		{
			try
			{
				TCrearGrupoReglasIva petition = (TCrearGrupoReglasIva)deserializar(p_xmlIn, typeof(TCrearGrupoReglasIva));
				new CLog("Error en crearGrupoReglasTipoIva(). Creamos el grupo",
					Int32.Parse(petition.cabecera.nivelTraza));

				// Inicializamos las estructuras
				TEnvioGrupoReglasTipoIva Etiva = new TEnvioGrupoReglasTipoIva();
				Etiva.cabecera = petition.cabecera;
				Etiva.grupoReglasTipoIva = new TGrupoReglasTipoIva();
				Etiva.grupoReglasTipoIva.descripcion = petition.grupoReglasIva.descripcion;
				Etiva.grupoReglasTipoIva.activo = "1";


				// Generamos el xml
				string petitionXml = serializar(Etiva, typeof(TEnvioGrupoReglasTipoIva));
				string strResultado = string.Empty;
				int idResultado = enviarGrupoReglasTipoIva(petitionXml, ref strResultado);

				// Si el resultado es correcto creamos reglas
				if (idResultado > 0)
				{
					try
					{
						new CLog("Error en crearGrupoReglasTipoIva(). El grupo de reglas se ha creado correctamente. \n\r Creo las reglas",
							Int32.Parse(petition.cabecera.nivelTraza));

						// Consultamos los paises y recorremos los distintos paises para crear las reglas
						prestashop psPaises = getPaises(petition.cabecera);
						foreach (prestashopCountry psPais in psPaises.countries) {
							new CLog("crearGrupoReglasTipoIva(). Pais:" + psPais.name[0].Value, Int32.Parse(petition.cabecera.nivelTraza));
							TEnvioReglaTipoIva regla = new TEnvioReglaTipoIva();
							regla.cabecera = petition.cabecera;
							regla.reglaTipoIva = new TReglaTipoIva();
							regla.reglaTipoIva.idGrupoReglasTipoIva = idResultado.ToString();
							regla.reglaTipoIva.idPais = psPais.id.ToString();

							// A country in the euro zone gets the given rate, except the country
							// matched as Spain. Spain gets the rate nationally plus a 0 rate for
							// each listed exempt province. Other European zones get 0, and every
							// other country gets the given rate.
							if (psPais.id_zone.Value == Int32.Parse(petition.grupoReglasIva.idEuropaEuro)) {

								new CLog("crearGrupoReglasTipoIva(). Zona Euro", Int32.Parse(petition.cabecera.nivelTraza));

								if (psPais.id == Int32.Parse(petition.grupoReglasIva.idEspana)) {

									new CLog("crearGrupoReglasTipoIva(). Creo regla españa con tipo indicado",
										Int32.Parse(petition.cabecera.nivelTraza));
									regla.reglaTipoIva.idTipoIva = petition.grupoReglasIva.idIva;

									crearReglaTipoIva(regla);

									new CLog("crearGrupoReglasTipoIva(). Consulto las provincias españolas",
										Int32.Parse(petition.cabecera.nivelTraza));
									// idExentas is passed straight into a [..] filter, so it can
									// hold several province ids separated by pipes.
									prestashop psProvincias = getProvincias(petition.grupoReglasIva.idExentas, petition.cabecera);
									foreach (prestashopState psProvincia in psProvincias.states) {
										// The same rule object is reused for each province, with
										// only the province and rate changed before each call. The
										// country and group ids stay as set above.
										regla.reglaTipoIva.idProvincia = psProvincia.id.ToString();
										regla.reglaTipoIva.idTipoIva = "0";
										crearReglaTipoIva(regla);
									}
								}
								else {
									new CLog("crearGrupoReglasTipoIva(). Pais Europeo, zona Euro, no España. Creamos regla al tipo indicado",
										Int32.Parse(petition.cabecera.nivelTraza));
									regla.reglaTipoIva.idProvincia = "0";
									regla.reglaTipoIva.idTipoIva = petition.grupoReglasIva.idIva;
									crearReglaTipoIva(regla);
								}
							}
							else if (psPais.id_zone.Value == Int32.Parse(petition.grupoReglasIva.idEuropaNoEuro)) {
								new CLog("crearGrupoReglasTipoIva(). Pais Europeo, Zona NO Euro. Creamos regla exenta",
									Int32.Parse(petition.cabecera.nivelTraza));
								regla.reglaTipoIva.idProvincia = "0";
								regla.reglaTipoIva.idTipoIva = "0";
								crearReglaTipoIva(regla);
							}
							else {
								new CLog("crearGrupoReglasTipoIva(). Pais no europeo. Creamos regla al tipo indicado",
									Int32.Parse(petition.cabecera.nivelTraza));
								regla.reglaTipoIva.idProvincia = "0";
								regla.reglaTipoIva.idTipoIva = petition.grupoReglasIva.idIva;
								crearReglaTipoIva(regla);
							}

						}

						// Devolvemos el id del grupo.
						return idResultado;
					}
					catch(Exception ex2) {
						// Error al crear las reglas del grupo. Hay que borrar el grupo, ya que si no quedaria
						// sin las reglas.
						new CLog("crearGrupoReglasTipoIva(). Error al crear las reglas del grupo. Borro el grupo", ex2);
						TEnvioGrupoReglasTipoIva dt = new TEnvioGrupoReglasTipoIva();
						dt.cabecera = new TCabecera();
						dt.cabecera.url = petition.cabecera.url;
						dt.cabecera.clave = petition.cabecera.clave;
						dt.cabecera.metodo = "DELETE";
						dt.grupoReglasTipoIva =  new TGrupoReglasTipoIva();
						dt.grupoReglasTipoIva.id = idResultado.ToString();
						string petitionDelXml = serializar(dt, typeof(TEnvioGrupoReglasTipoIva));
						string strDelResultado = string.Empty;
						int idDelResultado = enviarGrupoReglasTipoIva(petitionDelXml, ref strDelResultado);

						if (idDelResultado != idResultado)
							new CLog("crearGrupoReglasTipoIva(). Error al borrar el grupo", 
								Int32.Parse(petition.cabecera.nivelTraza));
						else
							new CLog("crearGrupoReglasTipoIva(). Grupo Borrado correctamente", 
								Int32.Parse(petition.cabecera.nivelTraza));
						throw new Exception("Error al crear las reglas de grupo", ex2);
					}
				}
				// A non-positive id from creating the group, -1 or -2, is passed back unchanged
				// together with its message.
				new CLog("Error en crearGrupoReglasTipoIva(). El grupo de reglas no se ha creado correctamente. Resultado: " + idResultado.ToString(), Int32.Parse(petition.cabecera.nivelTraza));
				p_resultado = strResultado;
				return idResultado;
			}
			catch (Exception ex)
			{
				new CLog("Error en crearGrupoReglasTipoIva()", ex);
				p_resultado = ex.Message;
				return -1;
			}
            finally
            {
                Application.DoEvents();
            }
		}

		// Consigue de PrestaShop un valor de configuración
		// retorna -1-> Error general.
		//         -2-> Error de PrestaShop.
		//         valor configurado.
        public int recibirValorConfiguracion(string p_xmlIn, ref string p_resultado)
        {
            try {
				TReciboValorConfiguracionIn psPetition = (TReciboValorConfiguracionIn)deserializar(p_xmlIn, typeof(TReciboValorConfiguracionIn));
            // Instanciamos la clase CApiWebRequest
                if ( (psPetition.name != null) && (psPetition.name.Length>0) ) {
                    string wh = "configurations/?display=full&filter[name]=[" + psPetition.name + "]";


					CApiWebRequest cwr = new CApiWebRequest(
						psPetition.cabecera.url,
                        wh,
						"GET",
						psPetition.cabecera.clave);

					// Invocamos y mandamos el stream cargado de xml
					string strResp = cwr.setContent(null, "application/xml");


                    prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));
                    new CLog("recibirValorConfiguracion(). Hay coincidencia", Int32.Parse(psPetition.cabecera.nivelTraza));

                    // When looking up by name, the first configuration in the list response is
                    // used, and its id is the return value.
                    p_resultado = psOut.Items[0].configuration[0].value;
                    return Int32.Parse(psOut.Items[0].configuration[0].id);

                }
                else if( psPetition.id != null ) {

					CApiWebRequest cwr = new CApiWebRequest(
						psPetition.cabecera.url,
						"configurations/" + psPetition.id.ToString(),
						"GET",
						psPetition.cabecera.clave);

					string strResp = cwr.setContent(null, "application/xml");

					
                    if (strResp.Length > 0) {
                        prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));
                        new CLog("recibirValorConfiguracion(). Hay coincidencia", Int32.Parse(psPetition.cabecera.nivelTraza));

                        p_resultado = psOut.configuration.value;
                        return psOut.configuration.id;

                    }
                }
			    // 0 means nothing was found, for example when no name or id was given.
			    p_resultado = "Valor no encontrado";
				return 0;
            }
            catch (Exception ex)
            {
                new CLog("Error en recibirValorConfiguracion()", ex);
                p_resultado = ex.Message;
                return -1;
            }
            finally
            {
                Application.DoEvents();
            }
        }

		// -1: Error general
		// -2: Error de PrestaShop. 
		//  > 0: Id del dato creado.
		public int enviarCaracteristica(string p_xmlIn, ref string p_resultado)
		{
			try
			{
				TEnvioCaracteristica psPetition = (TEnvioCaracteristica)deserializar(p_xmlIn, typeof(TEnvioCaracteristica));
				new CLog("enviarCaracteristica(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));

				// Comprobamos el id y el método
				checkIdMetodo(psPetition.caracteristica.id, psPetition.cabecera.metodo);

				// Si el método <> DELETE montamos los elementos
				prestashop psIn = null;
				if (psPetition.cabecera.metodo != "DELETE") {
					// Montamos los elementos
					new CLog("enviarCaracteristica(). Creamos la clase prestashop", Int32.Parse(psPetition.cabecera.nivelTraza));
					psIn = new prestashop();
					psIn.product_feature = new prestashopProduct_feature();
					// Id
					if (psPetition.caracteristica.id != null)
						psIn.product_feature.id = Int32.Parse(psPetition.caracteristica.id);

					// Descripción
					if (psPetition.caracteristica.descripcion == null)
						throw new Exception("Es necesario indicar la descripción de la caracteristica");
                    int idLang = getIDLang(psPetition.cabecera);
                    psIn.product_feature.name = new prestashopProduct_featureLanguage[1];
                    psIn.product_feature.name[0] = new prestashopProduct_featureLanguage();
                    psIn.product_feature.name[0].id = idLang;
			        psIn.product_feature.name[0].idSpecified = true;
                    psIn.product_feature.name[0].Value = psPetition.caracteristica.descripcion;

				}
				// Instanciamos la clase CApiWebRequest
				new CLog("enviarCaracteristica(). Instanciamos la clase CApiWebRequest", Int32.Parse(psPetition.cabecera.nivelTraza));
				CApiWebRequest cwr = new CApiWebRequest(
					psPetition.cabecera.url,
					"product_features" +
					((psPetition.cabecera.metodo == "DELETE" || psPetition.cabecera.metodo == "PUT") ?
					("/" + psPetition.caracteristica.id) : ""),
					psPetition.cabecera.metodo,
					psPetition.cabecera.clave);

				// Invocamos y mandamos el stream cargado de xml
				new CLog("enviarCaracteristica(). Invocamos setContent", Int32.Parse(psPetition.cabecera.nivelTraza));
				string strResp = cwr.setContent(psIn, "application/xml");


				if (strResp.Length == 0)
					return Int32.Parse(psPetition.caracteristica.id); // Si todo ha ido bien la respuesta es vacía 

				// Deserializamos la respuesta
				new CLog("enviarCaracteristica(). Deserializamos el resultado. Xml=" + strResp, Int32.Parse(psPetition.cabecera.nivelTraza));
				prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));


				// Si no hay errores devolvemos la id de la característica
				if (psOut.errors == null)
				{
					new CLog("enviarCaracteristica(). No hay errores. Retornamos " + psOut.product_feature.id.ToString(),
						Int32.Parse(psPetition.cabecera.nivelTraza));
					return psOut.product_feature.id.Value;
				}

				// Hay errores
				new CLog("enviarCaracteristica(). Hay errores. Retornamos " + psOut.errors.error.code.ToString(),
					Int32.Parse(psPetition.cabecera.nivelTraza));
				p_resultado = psOut.errors.error.code.ToString() + "-" + psOut.errors.error.message;
				return -2;
			}
			catch (Exception ex)
			{
				new CLog("Error en enviarCaracteristica()", ex);
				p_resultado = ex.Message;
				return -1;
			}
			finally
			{
				Application.DoEvents();
			}
		}

		// Recibe el id del valor de la caracteristica y retorna el valor
		private string getValorCaracteristica(TCabecera p_cabecera, int p_id)
		{
			try
			{
                new CLog("conseguimos el valor de la caracteristica " + p_id, Int32.Parse(p_cabecera.nivelTraza));
                prestashop psOut = new prestashop();
				CApiWebRequest cwr = new CApiWebRequest(
					p_cabecera.url,
					"product_feature_values/" + p_id.ToString(),
					"GET",
					p_cabecera.clave);

				// Invocamos a PrestaShop
				string strResp = cwr.setContent(null, "application/xml");

				if (strResp.Length == 0)
					throw new Exception("No se ha encontrado el valor de la caracteristica");

				// Deserializamos la respuesta
				new CLog("Deserializamos el producto", Int32.Parse(p_cabecera.nivelTraza));
				psOut = (prestashop)deserializar(strResp, typeof(prestashop));

				if (psOut.errors == null)
					return psOut.product_feature_value.value[0].Value;
				else
					throw new Exception(psOut.errors.error.code.ToString() + " " + psOut.errors.error.message);
			}
			catch (Exception ex)
			{
				new CLog("Error en getValorCaracteristica()", ex);
				throw;
			}
		}

		// Recibe el id del valor de las caracteristicas y lo borra
		private void borrarValorCaracteristica(TCabecera p_cabecera, int p_id)
		{
			try
			{
				new CLog("borramos el valor de la caracteristica " + p_id, Int32.Parse(p_cabecera.nivelTraza));
				prestashop psOut = new prestashop();

				CApiWebRequest cwr = new CApiWebRequest(
					p_cabecera.url,
					"product_feature_values/" + p_id.ToString(),
					"DELETE",
					p_cabecera.clave);

				// Invocamos a PrestaShop
				string strResp = cwr.setContent(null, "application/xml");
                new CLog("borrarValorCaracteristica(). Respuesta:" + strResp, Int32.Parse(p_cabecera.nivelTraza));
                // Deserializamos la respuesta
				if (strResp.Length > 0) {
					psOut = (prestashop)deserializar(strResp, typeof(prestashop));
	

					if (psOut.errors != null)
						throw new Exception(psOut.errors.error.code.ToString() + " " + psOut.errors.error.message);
				}
			}
			catch (Exception ex)
			{
				new CLog("Error en borrarValorCaracteristica()", ex);
				throw;
			}
		}

		// Crea un valor de caractetistica personalizado en prestashop
		// Retorna el id del valor creado.
		private int crearValorCaracteristica(TCabecera p_cabecera, int p_idCaracteristica, string p_valor, int p_custom)
		{
			try
			{
				new CLog("crearValorCaracteristica(). id:" + p_idCaracteristica + " , valor: " + p_valor,
					Int32.Parse(p_cabecera.nivelTraza));
				string strResp = string.Empty;
				prestashop psIn = null;

				// Montamos el xml
				psIn = new prestashop();
                int idLang = getIDLang(p_cabecera);
                psIn.product_feature_value = new prestashopProduct_feature_value();
				psIn.product_feature_value.custom = p_custom;
				psIn.product_feature_value.id_feature = new prestashopProduct_feature_valueId_feature();
				psIn.product_feature_value.id_feature.Value = p_idCaracteristica;
                psIn.product_feature_value.value = new prestashopProduct_feature_valueLanguage[1];
                psIn.product_feature_value.value[0] = new prestashopProduct_feature_valueLanguage();
                psIn.product_feature_value.value[0].id = idLang;
			    psIn.product_feature_value.value[0].idSpecified = true;
                // Empty text is replaced by a single space so the web service accepts the value.
                if(String.IsNullOrEmpty(p_valor)) // El servicio web no admite el valor vacío
                    psIn.product_feature_value.value[0].Value = " ";        
                else
                    psIn.product_feature_value.value[0].Value = p_valor;

				CApiWebRequest cwr = new CApiWebRequest(
					p_cabecera.url,
					"product_feature_values",
					"POST",
					p_cabecera.clave);
				// Invocamos a PrestaShop
				strResp = cwr.setContent(psIn, "application/xml");

				new CLog("crearValorCaracteristica(). Respuesta:" + strResp, Int32.Parse(p_cabecera.nivelTraza));

				if (strResp.Length == 0)
					throw new Exception("No se ha encontrado el valor de la característica");

				// Deserializamos la respuesta
				new CLog("Deserializamos el valor de la característica", Int32.Parse(p_cabecera.nivelTraza));
				psIn = (prestashop)deserializar(strResp, typeof(prestashop));

				if (psIn.errors == null)
					return psIn.product_feature_value.id.Value;
				else
					throw new Exception(psIn.errors.error.code.ToString() + " " + psIn.errors.error.message);
			}
			catch (Exception ex)
			{
				new CLog("Error en subirValorCaracteristica()", ex);
				throw;
			}
		}

		// Sube el valor de una caracteristica
		private int subirValorCaracteristica(TCabecera p_cabecera, int p_idValorCaracteristica, string p_valor)
		{
			try
			{
				new CLog("subirValorCaracteristica() Valor: " + p_idValorCaracteristica, Int32.Parse(p_cabecera.nivelTraza));
				CApiWebRequest cwr = new CApiWebRequest(
					p_cabecera.url,
					"product_feature_values/" + p_idValorCaracteristica.ToString(),
					"GET",
					p_cabecera.clave);

				// Invocamos a PrestaShop
				string strResp = cwr.setContent(null, "application/xml");

				if (strResp.Length == 0)
					throw new Exception("No se ha encontrado el valor de la característica");

				// Deserializamos la respuesta
				new CLog("Deserializamos el valor de la característica", Int32.Parse(p_cabecera.nivelTraza));
				prestashop psOut = (prestashop)deserializar(strResp, typeof(prestashop));

				// Ponemos el nuevo valor en todos los elementos
				if (psOut.product_feature_value.value != null) {
					// Every language entry of the value gets the same text, so all languages show
					// the new value.
					for (int i = 0; i < psOut.product_feature_value.value.Length; i++) {
						psOut.product_feature_value.value[i].Value = p_valor;
					}
				}
				else
					throw new Exception("No existen nodos para el valor");

				// La subimos de nuevo
				new CLog("Subimos el valor de la característica", Int32.Parse(p_cabecera.nivelTraza));
				cwr = new CApiWebRequest(
					p_cabecera.url,
					"product_feature_values/" + p_idValorCaracteristica.ToString(),
					"PUT",
					p_cabecera.clave);

				// Invocamos a PrestaShop
				strResp = cwr.setContent(psOut, "application/xml");
				if (strResp.Length == 0)
					throw new Exception("No hay respuesta despues de subir el valor de la característica");

				// Deserializamos la respuesta
				new CLog("Deserializamos el valor de la característica", Int32.Parse(p_cabecera.nivelTraza));
				psOut = (prestashop)deserializar(strResp, typeof(prestashop));
				if (psOut.errors == null)
					return psOut.product_feature_value.id.Value;
				else
					throw new Exception(psOut.errors.error.code.ToString() + " " + psOut.errors.error.message);
			}
			catch (Exception ex)
			{
				new CLog("Error en subirValorCaracteristica()", ex);
				throw;
			}
		}

		// Obtiene el tipo de iva por el id que lleva el producto
		private float getTipoIvaById(TCabecera p_cabecera, int p_idTipoIva)
		{
            try {
                new CLog("getTipoIvaById(). Obtenemos el tipo de iva. Id: " + p_idTipoIva, Int32.Parse(p_cabecera.nivelTraza));				
                prestashop psOut = new prestashop();

                CApiWebRequest cwr = new CApiWebRequest(
					p_cabecera.url,
                    "taxes/" + p_idTipoIva.ToString(),
					"GET",
					p_cabecera.clave);

                // Invocamos a PrestaShop
                new CLog("getTipoIvaById(). Hacemos la petición al ws", Int32.Parse(p_cabecera.nivelTraza));
                string strResp = cwr.setContent(null, "application/xml");
                new CLog("getTipoIvaById(). Respuesta: " + strResp, Int32.Parse(p_cabecera.nivelTraza));

                // Deserializamos la respuesta
                psOut = (prestashop)deserializar(strResp, typeof(prestashop));

				// Si tenemos algún error lanzamos la excepción
				if (psOut.errors != null)
					throw new Exception((psOut.errors.error.code + 32).ToString() + psOut.errors.error.message);


				if (psOut.tax != null) {
					// Retornamos la tasa del tipo de iva
					return psOut.tax.rate;
				}
				else
                    throw new Exception("getTipoIvaById(). Tipo de iva no encontrado");
            }
			catch (Exception)
			{
                new CLog("Error en getTipoIvaById()", Int32.Parse(p_cabecera.nivelTraza));
				throw;
			}
		}


		/// <summary>
		/// Holds one product feature while the list is rebuilt. metodo is empty for features kept
		/// as they are, or holds the request method for the target feature.
		/// </summary>
		private struct feature {
			public int idFeature;
			public int idFeatureValue;
			public string FeatureValue;
			public string metodo;
		}

		// Envía un nuevo valor de caracteristica a Prestashop
		// Retorna: -1: Error general
		//          -1: Error de servidor
		//           Id del nuevo valor[valor].
		// Esta función puede crear o subir un valor de una caracteristica a un articulo.
		// Si se recibe el idValorCaracteristica hay idValorCaracteristica=null y valor informado y se 
		// actualiza el campo valor de la característica.
		// Si se recibe el valor=null y idValorCaracteristica informado, la función busca si idValorCaracteristica
		// es una característica codificada o un valor propoocionado a un articulo, si es la primera 
		// comprueba si el valor de la caracteristica propocionado al artículo existe en prestashop y si es la segunda
		// modifica el valor acorde la la idValorCaracteristica.
		public int enviarValorCaracteristica(string p_xmlIn, ref string p_resultado)
		{
			try
			{
				TEnvioValorCaracteristica psPetition = (TEnvioValorCaracteristica)deserializar(p_xmlIn, typeof(TEnvioValorCaracteristica));
				new CLog("enviarValorCaracteristica(). Inicio. xml=" + ocultarClave(p_xmlIn), Int32.Parse(psPetition.cabecera.nivelTraza));

                // Si no se ha especificado el idProducto es que la característica ya ha sido creada en prestashop
                if (psPetition.valorCaracteristica.idProducto == null) {
                    // Comprobamos si el valor se actualiza, crea o borra
                    new CLog("enviarValorCaracteristica(). Creamos la característica 'codificada' ", Int32.Parse(psPetition.cabecera.nivelTraza));
                    switch (psPetition.cabecera.metodo) {
                        case "POST":
                            return crearValorCaracteristica(psPetition.cabecera, Int32.Parse(psPetition.valorCaracteristica.idCaracteristica),
                                psPetition.valorCaracteristica.valor, 0);
                        case "PUT":
                            return subirValorCaracteristica(psPetition.cabecera, Int32.Parse(psPetition.valorCaracteristica.idValorCaracteristica),
                                psPetition.valorCaracteristica.valor);
                        case "DELETE":
                            borrarValorCaracteristica(psPetition.cabecera, Int32.Parse(psPetition.valorCaracteristica.idValorCaracteristica));
                            return Int32.Parse(psPetition.valorCaracteristica.idValorCaracteristica);
                    }
                }


				// Comprobamos el valor y el valor del id de valor de caracteristica
				if ((psPetition.valorCaracteristica.valor == null) == (psPetition.valorCaracteristica.idValorCaracteristica == null))
					throw new Exception("Los valores de valor e idValorCaracteristica no son validos");

				// Buscamos el producto que queremos cargarle una característica.
				// Para ello primero tenemos que buscar los valores "asignados" a un producto, con 
				// ello podremos pasar los valores, tanto los simples como los multivalues
				new CLog("Buscamos el producto para agregarle un valor de característica vacio",
					Int32.Parse(psPetition.cabecera.nivelTraza));
				prestashop psIn = new prestashop();

				CApiWebRequest cwr = new CApiWebRequest(
					psPetition.cabecera.url,
					"products/" + psPetition.valorCaracteristica.idProducto,
					"GET",
					psPetition.cabecera.clave);

				string strResp = cwr.setContent(null, "application/xml");

				if (strResp.Length == 0)
					throw new Exception("No se ha encontrado el producto");

				// Deserializamos la respuesta

				new CLog("Deserializamos el producto.", Int32.Parse(psPetition.cabecera.nivelTraza));
				psIn = (prestashop)deserializar(strResp, typeof(prestashop));

				// Si tenemos algún error lanzamos la excepción
				if (psIn.errors != null)
					throw new Exception((psIn.errors.error.code + 32).ToString() + psIn.errors.error.message);


				// Obtenemos las caracteristicas del producto y las guardamos en una lista temporal,
				// usaremos una estructura temporal para cada caracteristica.
				new CLog("Capturo las features actuales", Int32.Parse(psPetition.cabecera.nivelTraza));
				// A product with no features gives size 0, so POST produces a one-entry list
				// holding only the new feature.
				int tamano = Int32.MinValue;
				if (psIn.product.associations.product_features.product_feature != null)
					tamano = psIn.product.associations.product_features.product_feature.Length;
				else {
					new CLog("enviarValorCaracteristica().El producto no tiene características", Int32.Parse(psPetition.cabecera.nivelTraza));
					tamano = 0;
				}

                int idResultado = Int32.MinValue;
                //Si enviamos custom hay que poner al final los custom ya que si la característica ya existia lo que pasará será que se recibirán los campos repetidos

				feature[] lPsCaract = null; // Estructura de las caracteristicas de producto, para poder adicionarle la nueva

				// Id del valor de la característica recibido (-1 si no viene o no es numérico)
				int idValorRecibido = Int32.MinValue;
				// A missing or non-numeric value id becomes -1. Later code reads -1 as "no
				// existing value, create one".
				try {
					idValorRecibido = Int32.Parse(psPetition.valorCaracteristica.idValorCaracteristica);
				}
				catch (Exception) {
					idValorRecibido = -1;
				}

				switch (psPetition.cabecera.metodo)
				{
					case "POST":
						// POST needs one extra slot in case the feature is not on the product yet.
						// DELETE keeps the same size, and the removed entry is simply left
						// unfilled.
						lPsCaract = new feature[tamano + 1];
						break;
					case "PUT":
						throw new Exception("Metodo PUT no soportado");
					case "DELETE":
						lPsCaract = new feature[tamano];
						break;
				}

				// Procesamos las features
				int iter = Int32.MinValue;
				// This rebuilds the product's feature list. Features other than the target keep
				// their current value. The target feature is marked with the request method, so
				// the second pass decides whether it is written or dropped.
				for (int i = 0; i < tamano; i++)
				{
					// Si la feature es diferente a la que queremos modificar hay que añadir
					// el antiguo valor a la lista, en el caso de ser la feature a modificar
					// cambiamos el puntero para poder añadirla al final.
					if (psIn.product.associations.product_features.product_feature[i].id.Value != 
						Int32.Parse(psPetition.valorCaracteristica.idCaracteristica))
					{
						new CLog("enviarValorCaracteristica(). Pongo el valor en el array para añadirlo luego",
							Int32.Parse(psPetition.cabecera.nivelTraza));
						lPsCaract[i].idFeature = psIn.product.associations.product_features.product_feature[i].id.Value;
						// Si la caracteristica es custom hay que pasar el valor también
						new CLog("enviarValorCaracteristica(). Caracteristica custom: " + 
							psIn.product.associations.product_features.product_feature[i].custom,
							Int32.Parse(psPetition.cabecera.nivelTraza));
						// A custom value belongs only to this product, so its text is read back
						// here. A new custom value is then created when the product is rebuilt,
						// because idFeatureValue is -1.
						if (psIn.product.associations.product_features.product_feature[i].custom == "1") {
							lPsCaract[i].idFeatureValue = -1;	// Hay q buscar el valor
							lPsCaract[i].FeatureValue = getValorCaracteristica(psPetition.cabecera, psIn.product.associations.product_features.product_feature[i].id_feature_value.Value);
						}
						else
						{
							lPsCaract[i].idFeatureValue = psIn.product.associations.product_features.product_feature[i].id_feature_value.Value;
						}
						lPsCaract[i].metodo = "";
					}
					else
					{
						new CLog("enviarValorCaracteristica(). Caracteristica encontrada la pongo para luego tratarla",
							Int32.Parse(psPetition.cabecera.nivelTraza));
						lPsCaract[i].idFeature = psIn.product.associations.product_features.product_feature[i].id.Value;

						// For the target feature, a custom value keeps its id so that DELETE can
						// remove that value record. POST gets the received id (-1 if none), so it links
						// that value or creates one with the new text; a shared value gets -1 on DELETE,
						// so it is only unlinked from the product.
						if (psIn.product.associations.product_features.product_feature[i].custom == "1" && psPetition.cabecera.metodo != "POST")
							lPsCaract[i].idFeatureValue = psIn.product.associations.product_features.product_feature[i].id_feature_value.Value;
						else
							lPsCaract[i].idFeatureValue = (psPetition.cabecera.metodo == "POST") ? idValorRecibido : -1;
						lPsCaract[i].FeatureValue = psPetition.valorCaracteristica.valor;
						lPsCaract[i].metodo = psPetition.cabecera.metodo;
						iter = i;
					}
				}
				// iter is still MinValue when the loop found no matching feature. POST then
				// appends it in the spare last slot. DELETE returns 1 so the caller treats the
				// feature as already gone.
				if (iter == Int32.MinValue)
				{
					if (psPetition.cabecera.metodo == "POST")
					{
						new CLog("enviarValorCaracteristica(). No se encontró la caracteristica, por lo que es nueva",
							Int32.Parse(psPetition.cabecera.nivelTraza));
						iter = tamano;
						lPsCaract[iter].idFeature = Int32.Parse(psPetition.valorCaracteristica.idCaracteristica);
						lPsCaract[iter].idFeatureValue = idValorRecibido;
						lPsCaract[iter].FeatureValue = psPetition.valorCaracteristica.valor;
						lPsCaract[iter].metodo = psPetition.cabecera.metodo;
					}
					else
					{
						new CLog("enviarValorCaracteristica(). La característica no existe, retorno 1 para que sea borrada ",
							Int32.Parse(psPetition.cabecera.nivelTraza));
						return 1;
					}
				}

				// Transferimos los datos de la lista temporal al objeto prestashop
				new CLog("enviarValorCaracteristica(). Creamos el nodo product_feature con los valores de features",
					Int32.Parse(psPetition.cabecera.nivelTraza));
				psIn.product.associations.product_features.product_feature = 
					new prestashopProductAssociationsProduct_featuresProduct_feature[lPsCaract.Length];
				for (int i = 0; i < lPsCaract.Length; i++)
				{
					// idFeature 0 marks a slot that was never filled, such as the deleted entry.
					// That slot stays null in the outgoing array and is not sent.
					if (lPsCaract[i].idFeature != 0)
					{
						new CLog("enviarValorCaracteristica(). Metodo: " + lPsCaract[i].metodo + " idFeature: " + lPsCaract[i].idFeature.ToString() +
							" idFeatureValue: " + lPsCaract[i].idFeatureValue.ToString() + " featureValue: " + lPsCaract[i].FeatureValue,
							Int32.Parse(psPetition.cabecera.nivelTraza));
						if (lPsCaract[i].metodo.Length == 0 || lPsCaract[i].metodo == "POST")
						{
							// An existing value id is reused. Without one, a custom value (custom
							// = 1) is created first and its new id is linked to the product.
							if (lPsCaract[i].idFeatureValue<=-1)	// Si no hay id de valor de la caracteristica creamos el valor en prestashop
								lPsCaract[i].idFeatureValue = crearValorCaracteristica(psPetition.cabecera, lPsCaract[i].idFeature, lPsCaract[i].FeatureValue, 1);
							// Se retorna el id del valor de la característica pedida
							if (lPsCaract[i].metodo == "POST")
								idResultado = lPsCaract[i].idFeatureValue;

							// Montamos la cabecera de las caracteristicas
							psIn.product.associations.product_features.product_feature[i] = new prestashopProductAssociationsProduct_featuresProduct_feature();
							psIn.product.associations.product_features.product_feature[i].id = lPsCaract[i].idFeature;
							psIn.product.associations.product_features.product_feature[i].id_feature_value = 
								new prestashopProductAssociationsProduct_featuresProduct_featureId_feature_value();
							psIn.product.associations.product_features.product_feature[i].id_feature_value.Value = lPsCaract[i].idFeatureValue;
						}
						else if (lPsCaract[i].metodo == "DELETE")
						{
							// A custom value record is deleted on its own, and the method returns
							// at once without sending the product again.
							if (lPsCaract[i].idFeatureValue > -1)
							{
								// Si idFeatureValue es mayor que -1 hay que borrar el valor de la característica
								// en prestashop, por ello lo borramos y retornamos un ok.
								borrarValorCaracteristica(psPetition.cabecera, lPsCaract[i].idFeatureValue);
								return lPsCaract[i].idFeatureValue;
							}
							// En otro caso no se añade, así conseguimos quitar el valor del producto, ya que
							// sólo cojemos las característica que queremos adicionar en la lista recorrida.
							idResultado = 1;
						}
					}
				}

				// Ponemos a null los elementos que no permite la escritura
				new CLog("Ponemos a null los elementos que no permite el ws como PUT", Int32.Parse(psPetition.cabecera.nivelTraza));
				// manufacturer_name is read-only on the product resource. It is cleared so that
				// sending back the downloaded product is not rejected.
				psIn.product.manufacturer_name = null;

				// Comprobamos si tiene cargado idTipoIva, 
				if (psPetition.valorCaracteristica.idTipoIva != null) {
                    new CLog("enviarValorCaracteristica(). Hemos pasado el tipo de Iva, lo descontamos del precio", Int32.Parse(psPetition.cabecera.nivelTraza));

					// The tax rate is only read here. It is not applied to the product, and an
					// unknown id throws.
					getTipoIvaById(psPetition.cabecera, Int32.Parse(psPetition.valorCaracteristica.idTipoIva));
				}

				// Subimos el producto de nuevo y si hay algún error montamos el mensaje
				new CLog("Subimos el producto", Int32.Parse(psPetition.cabecera.nivelTraza));
				cwr = new CApiWebRequest(
					psPetition.cabecera.url,
					"products/" + psPetition.valorCaracteristica.idProducto,
					"PUT",
					psPetition.cabecera.clave);

				// Invocamos y mandamos el stream cargado de xml
				strResp = cwr.setContent(psIn, "application/xml");

				if (strResp.Length > 0)
				{
					new CLog("Deserializamos el producto tras poner el nuevo valor",
						Int32.Parse(psPetition.cabecera.nivelTraza));
					psIn = (prestashop)deserializar(strResp, typeof(prestashop));
					// Si tenemos algún error lanzamos la excepción
					if (psIn.errors != null)
						throw new Exception((psIn.errors.error.code + 32).ToString() + psIn.errors.error.message);

					return idResultado;	// Si ha ido bien retornamos la id de resultado, si ha habido algún error se captura en el catch.
				}
				throw new Exception("No se ha recibido respuesta tras subir el producto");
			}
			catch (Exception ex)
			{
				new CLog("Error en enviarValorCaracteristica()", ex);
				p_resultado = ex.Message;
				return -1;
			}
			finally
			{
				Application.DoEvents();
			}
		}

		// Deserializa la respuesta recibida por el servidor, retorna el tipo p_tipo
        private object deserializar(string p_xml, Type p_tipo) {
            try {
                XmlSerializer xs = new XmlSerializer(p_tipo);

                // The XML is deserialized into the requested type. Failures are logged with the
                // key hidden and then thrown again.
                using (StringReader sr = new StringReader(p_xml)) {
                    object cs = xs.Deserialize(sr);
                    return cs;
                }
            }
            catch (Exception ex) {
                new CLog("Error al deserializar el xml=" + ocultarClave(p_xml) , ex);
				throw;
            }
        }

        private string serializar(object p_object, Type p_tipo) {

            try {
                // Creamos el serializar y el objeto que se quiere serializar
                XmlSerializer xs = new XmlSerializer(p_tipo);
                XmlWriterSettings settings = new XmlWriterSettings {
                    Indent = true,
                    OmitXmlDeclaration = false,
                    Encoding = Encoding.UTF8
                };


                // Serializamos el objeto pasado
                MemoryStream sxml = new MemoryStream();
                XmlWriter writer = XmlWriter.Create(sxml, settings);
                xs.Serialize(writer, p_object);
                // The stream is rewound after writing so the reader starts from the beginning. The
                // text is UTF-8 with indentation.
                sxml.Position = 0;
                StreamReader objReader = new StreamReader(sxml);

                return objReader.ReadToEnd();


            }
            catch (Exception ex) {
                new CLog("Error en deserializar", ex);
                throw;
            }
        }

        public bool testConn(string url, string token) {
            try {
                new CLog("testConn() Inicio", CLog.NIVEL_LOG_BAJO);

                CApiWebRequest cwr = new CApiWebRequest(
                        url,
                        "",
                        "GET",
                        token);


                string strResp = cwr.setContent(null, "application/xml");

                new CLog(strResp, CLog.NIVEL_LOG_BAJO);
                prestashop psIn = (prestashop)deserializar(strResp, typeof(prestashop));

                if (psIn.errors != null)
                    return false;
                else
                    return true;
            } catch (Exception e) {
				new CLog("testConn() Error: " + e, CLog.NIVEL_LOG_BAJO);

                return false;
            }
        }

        public int[] getIdProductos(string url, string token, bool sort = false) {
            new CLog("getProductos() Inicio", CLog.NIVEL_LOG_BAJO);

            CApiWebRequest cwr = null;

            if (sort) {
                 cwr = new CApiWebRequest(
                        url,
                        "products?sort=[id_DESC]",
                        "GET",
                        token);
            }
            else {
                cwr = new CApiWebRequest(
                  url,
                  "products?sort=[id_ASC]",
                  "GET",
                  token);
            }

            string strResp = cwr.setContent(null, "application/xml");

            new CLog(strResp, CLog.NIVEL_LOG_BAJO);
            prestashop psIn = (prestashop)deserializar(strResp, typeof(prestashop));
            // The product id array is sized to the list in the response, and any failure while
            // parsing the ids returns null.
            int[] intProductos = new int[psIn.products.product.Length];

            try {
                for (int i = 0; i < psIn.products.product.Length; i++) {
                    intProductos[i] = Int32.Parse(psIn.products.product[i].id);
                }
                return intProductos;
            }
            catch (Exception e) {
				new CLog("getProductos() Error: " + e, CLog.NIVEL_LOG_BAJO);

                return null;
            }


        }

        public int[] getIdImagenesProducto(string url, string token, int idProducto) {
            new CLog("getIdImagenesProducto() Inicio", CLog.NIVEL_LOG_BAJO);

            CApiWebRequest cwr = new CApiWebRequest(
                        url,
                        "images/products/"+idProducto,
                        "GET",
                        token);

            string strResp = cwr.setContent(null, "application/xml");

            if (String.IsNullOrEmpty(strResp)) {
                return new int[0];
            }

            try
            {
                new CLog(strResp, CLog.NIVEL_LOG_BAJO);
                prestashop psIn = (prestashop)deserializar(strResp, typeof(prestashop));
                int[] intImgProducto = new int[psIn.image.declination.Length];
                for (int i = 0; i < psIn.image.declination.Length; i++) {
                    intImgProducto[i] = Int32.Parse(psIn.image.declination[i].id);
                }

                // The same image can appear in several declinations, so duplicate ids are removed.
                return intImgProducto.Distinct().ToArray();
            }
			catch (Exception ex) {
				new CLog("getIdImagenesProducto() Error: " + ex, CLog.NIVEL_LOG_BAJO);

                return new int[0];

            }
        }

        public int getIdImagenDefecto(string url, string token, int idProducto) {
            try
            {
                new CLog("getIdImagenDefecto() Inicio", CLog.NIVEL_LOG_BAJO);

                CApiWebRequest cwr = new CApiWebRequest(
                            url,
                            "products/" + idProducto,
                            "GET",
                            token);

                string strResp = cwr.setContent(null, "application/xml");

                new CLog(strResp, CLog.NIVEL_LOG_BAJO);
                prestashop psIn = (prestashop)deserializar(strResp, typeof(prestashop));
                return Int32.Parse(psIn.product.id_default_image);
            }
			catch (Exception ex) {
				new CLog("getIdImagenDefecto() Error: " + ex, CLog.NIVEL_LOG_BAJO);
                return 0;
            }
        }

        public string delImagen(string url, string token, int idProducto, int idImagen)
		{
            try {
                new CLog("delImagen() Inicio", CLog.NIVEL_LOG_BAJO);

	   			CApiWebRequest cwr = new CApiWebRequest(
						url,
						"images/products/" + idProducto + "/" + idImagen, 
						"DELETE",
						token,
                        3000); // Le ponemos 3 segundos de tiempo de espera

			string strResp = cwr.setContent(null, "application/xml");

			if( String.IsNullOrEmpty( strResp ) ) {
				return "Imagen borrada: " + idImagen;
			}else {

				new CLog(strResp , CLog.NIVEL_LOG_BAJO);
				prestashop psIn = (prestashop)deserializar(strResp, typeof(prestashop));
					if( psIn.errors != null ) {
						return "Prestashop no ha borrado la imagen, es posible que ya no exista en el servidor.";
					}
					else
						return "Imagen borrada: " + idImagen;
				}
            }
            catch(Exception ex) {
				new CLog("delImagen() Error: " + ex, CLog.NIVEL_LOG_BAJO);
                return "No se puede deserializar. Se supera Timeout: " + idImagen;
            }
		}

		// Busca la ID del IVA 0.
		public int buscaIVACero(TCabecera p_cabecera)
		{
			int id_iva_cero = 0;
			try
			{
				new CLog("buscaIvaCero(). Obtenemos listado de IVAS.", CLog.NIVEL_LOG_BAJO);
				// Each tax is fetched one by one until one with rate 0 is found. Errors are logged
				// and 0 is returned.
				prestashop psOut = getElementoPrestashop(p_cabecera, -1, "taxes");

				// Obtenemos todos los registros.
				foreach(prestashopTax psTax in psOut.taxes)
				{
					new CLog("buscaIvaCero(). Obtenemos datos IVA con ID: " + psTax.id, CLog.NIVEL_LOG_BAJO);
					prestashop psTaxx = getElementoPrestashop(p_cabecera, psTax.id.Value, "taxes");

					if( psTaxx.tax.rate == 0 ) {
						new CLog("buscaIvaCero(). Encontramos IVA 0: " + psTax.id, CLog.NIVEL_LOG_NORMAL);
						return psTax.id.Value;
					}
				}

			}
			catch(Exception ex) {
				new CLog("buscaIvaCero() Error: " + ex);
			}

			new CLog("buscaIvaCero(). No se encuentra IVA 0, se devuelve valor 0.", CLog.NIVEL_LOG_NORMAL);
			return id_iva_cero;
		}
        // Obtiene el Id del idioma
        public int getIDLang( TCabecera p_cabecera )
        {
            // WooCommerce always uses language 1. PrestaShop asks for the first active language
            // and uses 1 when none is found or on error.
            if( p_cabecera.woo == "1" )
                return 1;
            else 
                return getIDLang( p_cabecera.url, p_cabecera.clave, Int32.Parse( p_cabecera.nivelTraza ) );
        }
        public int getIDLang(string p_url, string p_clave, int p_nivelTraza)
        {
            try {

                new CLog("getLanguageID(). Consultamos la id del lenguaje ", p_nivelTraza);

                // Instanciamos la clase CApiWebRequest
                CApiWebRequest cwr = new CApiWebRequest(
                    p_url,
                    "languages?display=[id]&filter[active]=[1]",
                    "GET",
                    p_clave);
                new CLog("getLanguageID(). Invocamos a setContent", CLog.NIVEL_LOG_DEBUG);


                // Invocamos y mandamos el stream cargado de xml.
                string strResp = cwr.setContent(null, "application/xml", 300);
                new CLog("getLanguageID(). xml respuesta: ", CLog.NIVEL_LOG_DEBUG);

                
                // Si no hay respuesta se usa el idioma 1
                if( String.IsNullOrEmpty( strResp ) ) {
                    return 1;
                }

                new CLog("getLanguageID(). cargando xml recibido", CLog.NIVEL_LOG_DEBUG);

                // Cargamos el xml
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.LoadXml(strResp);


                new CLog("getLanguageID(). cargado xml recibido; obteniendo ID", CLog.NIVEL_LOG_DEBUG);

                // Obtenemos el id del primer idioma activo
                XmlNode xNodeLangID= xml.DocumentElement.SelectSingleNode("languages/language/id");
                if( xNodeLangID != null ) {
                    new CLog("getLanguageID(). ID Obtenida:" + xNodeLangID.FirstChild.Value, p_nivelTraza );
                    return Int32.Parse( xNodeLangID.FirstChild.Value );
                }
            }
            catch( Exception ex )
            {
                new CLog("buscaIvaCero() Error al buscar la ID del lenguaje; se devolverá 1. Error: " + ex);
                return 1;
            }
            return 1;
        }
    }

}
