using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ApiPrestashop;
using ServicioPrestashop;
using Xunit;

// La librería escribe trazas y ficheros de resultado en una misma carpeta: una prueba cada vez.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CS_ApiPrestashop.Tests
{
    // Arranca el sustituto del servicio web de la tienda en un puerto libre, con sus datos iniciales.
    public class Tienda : IDisposable
    {
        public const string Clave = "CLAVEDEPRUEBAS0123456789ABCDEFGH";
        private readonly ServicioWeb servicio;
        public readonly string Url;
        public readonly CApiPrestashop Api = new CApiPrestashop();
        private readonly bool woo;

        public Tienda() : this(false) { }

        protected Tienda(bool p_woo)
        {
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            woo = p_woo;
            servicio = new ServicioWeb(puerto, Clave, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "datos.xml"), p_woo);
            servicio.Iniciar();
            Url = servicio.Url;
        }

        // La misma tienda arrancada como conector de WooCommerce
        public static Tienda Woo()
        {
            return new Tienda(true);
        }

        public void Dispose()
        {
            servicio.Dispose();
        }

        // Petición del programa de gestión: <raiz> con la cabecera y el contenido
        public string Peticion(string p_raiz, string p_metodo, string p_contenido)
        {
            return "<" + p_raiz + " xmlns=\"http://www.example.org/apiPrestashop\"><cabecera><url>" + Url + "</url><clave>" + Clave +
                "</clave><metodo>" + p_metodo + "</metodo>" + (woo ? "<woo>1</woo>" : "") + "</cabecera>" + p_contenido + "</" + p_raiz + ">";
        }

        public delegate int MetodoXml(string p_xmlIn, ref string p_resultado);

        // p_resultado de la última llamada a Ejecutar
        public string Resultado;

        // Llama a un método de IEjecutar como lo hace el programa de gestión
        public int Ejecutar(MetodoXml p_metodo, string p_raiz, string p_verbo, string p_contenido)
        {
            string resultado = "";
            int n = p_metodo(Peticion(p_raiz, p_verbo, p_contenido), ref resultado);
            Resultado = resultado;
            return n;
        }

        public static readonly XNamespace Ns = "http://www.example.org/apiPrestashop";

        // Raíz de un fichero de resultado, que la librería escribe junto al ejecutable
        public static XElement Fichero(string p_nombre)
        {
            return XDocument.Load(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), p_nombre)).Root;
        }

        // Texto de un campo multilenguaje en el idioma 1
        public static string Texto(XElement p_entidad, string p_campo)
        {
            foreach (XElement idioma in p_entidad.Element(p_campo).Elements("language"))
                if ((string)idioma.Attribute("id") == "1") return idioma.Value;
            return null;
        }

        // Lo que tiene la tienda, preguntado por HTTP: la entidad (o la lista); null si no existe
        public XElement Get(string p_ruta)
        {
            return Enviar("GET", p_ruta, null);
        }

        public XElement Enviar(string p_metodo, string p_ruta, string p_entidad)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url + "/api/" + p_ruta);
            req.Method = p_metodo;
            req.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Clave + ":"));
            if (p_entidad != null)
            {
                byte[] datos = Encoding.UTF8.GetBytes("<prestashop>" + p_entidad + "</prestashop>");
                using (Stream s = req.GetRequestStream()) s.Write(datos, 0, datos.Length);
            }
            try
            {
                using (WebResponse resp = req.GetResponse())
                using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                {
                    string texto = sr.ReadToEnd();
                    return texto.Length == 0 ? null : (XElement)XDocument.Parse(texto).Root.FirstNode;
                }
            }
            catch (WebException ex) when (((HttpWebResponse)ex.Response)?.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }
        }

        // Id de la entidad que crea un POST
        public int Alta(string p_recurso, string p_entidad)
        {
            return (int)Enviar("POST", p_recurso, p_entidad).Element("id");
        }
    }
}
