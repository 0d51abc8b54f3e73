// Hace el papel del programa de gestión: crea CApiPrestashop y llama a su método público del
// nombre indicado. Uso: Ejemplo <método> [argumentos…]
// Un parámetro string cuyo argumento es un fichero recibe su texto (los métodos XML); uno de una
// clase de petición (TEnvioStock, TReciboPedidosIn) recibe el fichero deserializado;
// un TCabecera, la <cabecera> de una petición; los demás se convierten a su tipo; un ref string
// empieza vacío.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using ApiPrestashop;
using CS_ApiPrestashop.Objects;

public static class Ejemplo
{
    public static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("Uso: Ejemplo <método> [argumentos…]");
            return 2;
        }
        MethodInfo[] candidatos = typeof(CApiPrestashop).GetMethods().Where(m => m.Name == args[0]).ToArray();
        Func<MethodInfo, ParameterInfo[]> entrada = m => m.GetParameters().Where(p => !p.ParameterType.IsByRef).ToArray();
        MethodInfo metodo = candidatos.FirstOrDefault(m => entrada(m).Length == args.Length - 1) ??
            candidatos.FirstOrDefault(m => entrada(m).Count(p => !p.IsOptional) <= args.Length - 1 && entrada(m).Length >= args.Length - 1);
        if (metodo == null)
        {
            Console.Error.WriteLine("No hay un método público " + args[0] + " con " + (args.Length - 1) + " argumentos");
            return 2;
        }

        ParameterInfo[] parametros = metodo.GetParameters();
        object[] valores = new object[parametros.Length];
        int a = 1;
        for (int i = 0; i < parametros.Length; i++)
        {
            Type tipo = parametros[i].ParameterType;
            if (tipo.IsByRef)
                valores[i] = "";
            else if (a >= args.Length)
                valores[i] = parametros[i].DefaultValue;
            else if (tipo == typeof(string))
                valores[i] = File.Exists(args[a]) ? File.ReadAllText(args[a++]) : args[a++];
            else if (tipo.IsClass)
            {
                // Un TCabecera se toma de la <cabecera> de cualquier petición
                XmlDocument doc = new XmlDocument();
                doc.Load(args[a++]);
                XmlElement nodo = (XmlElement)doc.GetElementsByTagName("cabecera", "http://www.example.org/apiPrestashop")[0];
                if (tipo != typeof(TCabecera) || nodo == null) nodo = doc.DocumentElement;
                valores[i] = new XmlSerializer(tipo, new XmlRootAttribute(nodo.LocalName) { Namespace = nodo.NamespaceURI })
                    .Deserialize(new XmlNodeReader(nodo));
            }
            else
                valores[i] = Convert.ChangeType(args[a++], tipo);
        }

        try
        {
            object devuelto = metodo.Invoke(new CApiPrestashop(), valores);
            Array lista = devuelto as Array;
            Console.WriteLine(lista != null ? string.Join(",", lista.Cast<object>()) : Convert.ToString(devuelto));
            for (int i = 0; i < parametros.Length; i++)
                if (parametros[i].ParameterType.IsByRef)
                    Console.WriteLine(parametros[i].Name + ": " + valores[i]);
            return 0;
        }
        catch (TargetInvocationException ex)
        {
            Console.Error.WriteLine("Error: " + ex.InnerException.Message);
            return 1;
        }
    }
}
