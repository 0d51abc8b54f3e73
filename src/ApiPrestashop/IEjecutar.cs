namespace ApiPrestashop
{
    /// <summary>
    /// Interface Iejecutar
    /// 
    /// Lista de "Métodos" donde el contrato de parámetros son XML, en vez de objetos.
    /// Esta fue una decisión realizada desde el principio, para posibilitar la depuración
    /// del envio de datos. Así de esta forma se puede capturar en base de datos, 
    /// guardar en tablas, generar ficheros o mails, probar desde visual studio, etc.
    /// 
    /// </summary>
    public interface IEjecutar
    {
        /// <summary>
        /// Each method takes its input as an XML string and fills p_resultado by reference,
        /// returning an int status code.
        /// </summary>
        int enviarCategoria(string p_xmlIn, ref string p_resultado);
        int enviarMarca(string p_xmlIn, ref string p_resultado);
        int enviarProducto(string p_xmlIn, ref string p_resultado);
        int enviarImagen(string p_xmlIn, ref string p_resultado);
        int enviarCombinacion(string p_xmlIn, ref string p_resultado);
        int enviarStock(string p_xmlIn, ref string p_resultado);
        int enviarValorAtributo(string p_xmlIn, ref string p_resultado);
        int enviarEstadoPedido(string p_xmlIn, ref string p_resultado);
        /// <summary>
        /// The only method taking a url and key directly instead of an XML document.
        /// </summary>
        int crearEstadoEnlazado(string p_url, string p_clave, ref string p_resultado);
        int enviarAtributo(string p_xmlIn, ref string p_resultado);
        int enviarTipoIva(string p_xmlIn, ref string p_resultado);
        int enviarGrupoReglasTipoIva(string p_xmlIn, ref string p_resultado);
        int enviarReglaTipoIva(string p_xmlIn, ref string p_resultado);
        int crearGrupoReglasTipoIva(string p_xmlIn, ref string p_resultado);
        int enviarGrupo(string p_xmlIn, ref string p_resultado);
        int enviarPrecioEspecifico(string p_xmlIn, ref string p_resultado);
        /// <summary>
        /// The recibir methods read data back from the shop; the XML input carries the request
        /// parameters.
        /// </summary>
        int recibirCodigos(string p_xmlIn, ref string p_resultado);
        int recibirClientes(string p_xmlIn, ref string p_resultado);
        int recibirPedidos(string p_xmlIn, ref string p_resultado);
        int enviarCliente(string p_xmlIn, ref string p_resultado);
        int recibirValorConfiguracion(string p_xmlIn, ref string p_resultado);
        /// <summary>
        /// Sends a list of customers in a single call rather than one customer per call.
        /// </summary>
        int enviarListaClientesRE(string p_xmlIn, ref string p_resultado);
        int enviarCaracteristica(string p_xmlIn, ref string p_resultado);
        int enviarValorCaracteristica(string p_xmlIn, ref string p_resultado);        
    }
}
