using System;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using System.Text;
using System.Threading;

namespace ApiPrestashop
{
    class CApiWebRequest
    {
        /// <summary>
        /// Created once in the constructor; each instance sends one request, since an
        /// HttpWebRequest cannot be reused after GetResponse.
        /// </summary>
        private HttpWebRequest _Request = null;

        /// <summary>
        /// Iniciar el objeto que va a lanzar la petición. 
        /// </summary>
        /// <param name="p_url">Url a conectarse.</param>
        /// <param name="p_tipo">Tipo de petición normalmente siempre será api.</param>
        /// <param name="p_metodo">Método que se va a ejecutar.</param>
        /// <param name="p_login">Login a utilizar. Como siempre se va a conectar siempre por password esta ultima será "".</param>
        /// <param name="p_timeOut">el tiempo de espera, por defecto es de 5 minutos.</param>
        public CApiWebRequest(string p_url, string p_tipo, string p_metodo, string p_login, int p_timeOut = 300000) //5 minutos de timeOut
        {
            // The catch only rethrows, so any failure building the request reaches the caller
            // unchanged.
            try
            {
                //habilitar TLS 1.1 y 1.2 para las conexiones https al api externo
                System.Net.ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls | SecurityProtocolTypeExtensions.Tls11 | SecurityProtocolTypeExtensions.Tls12;

                new CLog(string.Format("{0} -- {1}/api/{2}", p_metodo, p_url, p_tipo), CLog.NIVEL_LOG_DEBUG);
                // The address is always "{url}/api/{tipo}"; p_url should carry no trailing slash
                // or the path gets a double slash.
                this._Request = (HttpWebRequest)WebRequest.Create(string.Format("{0}/api/{1}", p_url, p_tipo));

                // The login is sent as the user name with an empty password, which is how the web
                // service key is passed.
                NetworkCredential nwc = new NetworkCredential(p_login, "");

                this._Request.Credentials = nwc;

                // HttpWebRequest expects upper-case verbs, so "get" becomes "GET".
                this._Request.Method = p_metodo.ToUpper(); //siempre hay que codificar los metodos en mayusculas.

                // KeepAlive is false here; the serialising setContent sets it back to true just
                // before sending.
                this._Request.KeepAlive = false;

                // Milliseconds: the default 300000 is five minutes.
                this._Request.Timeout = p_timeOut;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Función de carga de parametros y envio del contenido xml sin serializar.
        /// </summary>
        /// <param name="p_content"></param>
        /// <param name="p_contentType"></param>
        /// <param name="p_tiempo"></param>
        /// <returns>El string resultante de la invocación al servicio</returns>
        public string setContent(byte[] p_content, string p_contentType, int p_tiempo = 300)
        {
            try
            {
                // Enviamos el contenido de la petición
                if (p_content != null)
                {
                    // ContentType and ContentLength must be set before GetRequestStream, because
                    // the headers go out when the stream opens.
                    this._Request.ContentType = p_contentType;
                    this._Request.ContentLength = p_content.Length;
                    System.IO.Stream outputStream = this._Request.GetRequestStream();
                    outputStream.Write(p_content, 0, p_content.Length);
                    outputStream.Close();
                }

                // Iniciamos la petición y recibimos la respuesta
                HttpWebResponse response = null;
                // Error status codes arrive as WebException; when it carries a response, that body
                // is read like a normal one so server error XML is returned.
                try { response = (HttpWebResponse)this._Request.GetResponse(); }
                catch (WebException webex1)
                {
                    // No response at all (DNS, timeout, refused) has no body, so it falls to the
                    // outer catch.
                    if (webex1.Response == null) throw;
                    response = (HttpWebResponse)webex1.Response;
                }

                // Devolvemos la respuesta si todo ha salido correctamente
                if (this._Request.HaveResponse == true)
                {
                    // Se cierra la respuesta para liberar la conexión: sin cerrarla, tras dos
                    // peticiones al mismo servidor las siguientes esperan hasta el timeout.
                    using (response)
                        return new System.IO.StreamReader(response.GetResponseStream()).ReadToEnd();
                }
                else
                {
                    throw new Exception("No ha habido respuesta del servidor");
                }

            }
            catch (Exception ex1)
            {
                // This overload never throws: failures come back as text starting with "Error: ",
                // so callers must check the prefix.
                return "Error: " + ex1.ToString();
            }
            finally
            {
                // Runs on success and on failure, so every call pauses p_tiempo milliseconds (300
                // by default) before returning.
                esperar(p_tiempo);
            }
        }

        private void esperar(int p_tiempo)
        {
            Thread.Sleep(p_tiempo);
        }

        /// <summary>
        /// Función de carga de parametros y envio del contenido xml serializado.
        /// </summary>
        /// <param name="p_content"></param>
        /// <param name="p_contentType"></param>
        /// <param name="p_tiempo"></param>
        /// <returns></returns>
        public string setContent(object p_content, string p_contentType, int p_tiempo = 300)
        {
            try
            {
                // Enviamos el contenido de la petición
                if (p_content != null)
                {
                    // Serializar a partir del objeto
                    XmlSerializer xsContenido = new XmlSerializer(p_content.GetType());
                    // Serialising through a UTF-8 StreamWriter and reading the text back yields
                    // the XML as a string, which is then re-encoded to get the byte length.
                    MemoryStream sBuffer = new MemoryStream();
                    StreamWriter swBuffer = new StreamWriter(sBuffer, Encoding.UTF8);
                    xsContenido.Serialize(swBuffer, p_content);

                    // Leer el buffer
                    sBuffer.Seek(0, System.IO.SeekOrigin.Begin);
                    StreamReader srBuffer = new StreamReader(sBuffer, Encoding.UTF8);
                    String Contenido = srBuffer.ReadToEnd();

                    // Cerrar los objetos
                    srBuffer.Close();

                    // Convertir la string
                    byte[] bContentData = System.Text.Encoding.UTF8.GetBytes(Contenido);

                    // Inicilizar la petición
                    this._Request.ContentType = p_contentType;
                    // Length is in bytes, not characters, so accented text counts two or more
                    // bytes per letter.
                    this._Request.ContentLength = bContentData.Length;

                    // Enviar el buffer de bytes
                    System.IO.Stream outputStream = this._Request.GetRequestStream();
                    outputStream.Write(bContentData, 0, bContentData.Length);
                    outputStream.Close();
                }

                // Iniciamos la petición y recibimos la respuesta
                HttpWebResponse response = null;
          

                // Unlike the byte overload, an error status here is turned into an exception whose
                // message is the server's response body.
                try { this._Request.KeepAlive = true; response = (HttpWebResponse)this._Request.GetResponse(); }
                catch (WebException webex1)
                {
                    new CLog("Error al extraer la respuesta de la petición. Procesamos la excepción.", webex1);
                    try
                    {
                        new CLog("Obtenemos el stream de la respuesta", CLog.NIVEL_LOG_BAJO);
                        // If the WebException has no Response, this line throws and the inner
                        // catch logs and rethrows that exception instead.
                        System.IO.Stream sResponse = webex1.Response.GetResponseStream();
                        new CLog("Instanciamos el buffer", CLog.NIVEL_LOG_BAJO);
                        System.IO.StreamReader responseReader = new System.IO.StreamReader(sResponse);
                        new CLog("Leemos el buffer", CLog.NIVEL_LOG_BAJO);
                        string sRespuesta = responseReader.ReadToEnd();
                        new CLog("Cerramos los objetos", CLog.NIVEL_LOG_BAJO);
                        sResponse.Close();
                        responseReader.Close();
                        // Thrown on purpose so the inner catch logs it and passes the server text
                        // up to the caller.
                        throw new Exception(sRespuesta);
                    }
                    catch (Exception ex1)
                    {
                        new CLog("Error al extraer la respuesta desde la excepción.", ex1);
                        throw;
                    }
                }

                // Devolvemos la respuesta si todo ha salido correctamente
                if (this._Request.HaveResponse == true)
                {
                    System.IO.Stream stream = response.GetResponseStream();
                    string sResponse = new System.IO.StreamReader(stream).ReadToEnd();
                    stream.Close();
                    response.Close();
                    return sResponse;
                }
                else
                {
                    throw new Exception("No ha habido respuesta del servidor");
                }
            }
            catch (Exception)
            { throw; }
            finally
            {
                // The pause also applies when the call throws.
                esperar(p_tiempo);
            }
        }
    }
}
