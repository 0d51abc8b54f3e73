// Sustituto del servicio web de la tienda, para pruebas y ensayos: arranque como programa.
// Uso: ServicioPrestashop.exe <puerto> <clave> <fichero de datos> [woo]
using System;
using System.Threading;

namespace ServicioPrestashop
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("Uso: ServicioPrestashop.exe <puerto> <clave> <fichero de datos> [woo]");
                return 2;
            }
            using (ServicioWeb servicio = new ServicioWeb(int.Parse(args[0]), args[1], args[2], args.Length > 3 && args[3] == "woo"))
            {
                servicio.Iniciar();
                Console.WriteLine("Servicio web de pruebas escuchando en " + servicio.Url + "/api/ (Intro o Ctrl-C para terminar)");
                // Sin entrada estándar (en segundo plano) se espera hasta Ctrl-C.
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
