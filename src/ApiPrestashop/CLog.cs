using System;
using System.IO;

namespace ApiPrestashop
{
    [System.Runtime.InteropServices.ComVisible(false)]
    class CLog
    {
        // Niveles de traza (el nivel 3 es el que se toma por defecto)
        public const int NIVEL_LOG_BAJO = 1;
        public const int NIVEL_LOG_NORMAL = 2;
        public const int NIVEL_LOG_DEBUG = 3;

        private String rutaAplicacion
        {
            get
            {
                // Logs are written next to the running executable, so that folder must be
                // writable.
                return Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            }
        }

        #region Métodos Públicos
        /// <summary>
        /// Escribe el mensaje indicado en el fichero .log
        /// </summary>
        /// <param name="p_texto"></param>
        /// <param name="p_nivelLog"></param>
        public CLog(string p_texto, int p_nivelLog = NIVEL_LOG_DEBUG)
        {
            // Se eliminan los ficheros más hace una semana
            string[] sFilesArr = Directory.GetFiles(this.rutaAplicacion, "CytaVik*.log", System.IO.SearchOption.TopDirectoryOnly);
            // Every log call scans the folder and deletes logs last written more than seven days
            // ago, which gives the one-week retention.
            foreach (string sFile in sFilesArr)
            {
                if (File.GetLastWriteTime(sFile) < DateTime.Now.AddDays(-7))
                    File.Delete(sFile);
            }

            StreamWriter oSwFile = null;
            try
            {
                // One file per day: the date in the name starts a new file after midnight, and
                // true appends to the day's file.
                oSwFile = new StreamWriter(Path.Combine(this.rutaAplicacion, string.Format("CytaVik_api_{0}.log", DateTime.Now.ToString("yyyy-MM-dd"))), true);
                // Logging errors are swallowed so a log failure never breaks a request; the level
                // argument is not used.
                this.escribir(oSwFile, p_texto);
            }
            catch (Exception)
            {
                // No hacemos nada
            }
            finally
            {
                if (oSwFile != null) oSwFile.Close();
            }
        }

        /// <summary>
        /// Escribe el mensaje indicado en el fichero .log
        /// </summary>
        /// <param name="p_texto"></param>
        /// <param name="p_excepcion"></param>
        public CLog(string p_texto, Exception p_excepcion)
        {
            StreamWriter oSwFile = null;
            try
            {
                // This overload skips the old-file cleanup; only the text-level constructor
                // purges.
                oSwFile = new StreamWriter(Path.Combine(this.rutaAplicacion, string.Format("CytaVik_api_{0}.log", DateTime.Now.ToString("yyyy-MM-dd"))), true);
                this.escribir(oSwFile, p_texto, p_excepcion);
            }
            catch (Exception)
            {
                // No hacemos nada
            }
            finally
            {
                if (oSwFile != null) oSwFile.Close();
            }
        }
        #endregion

        #region Métodos Privados
        /// <summary>
        /// Función que añade una linea al log.
        /// </summary>
        /// <param name="p_sw"></param>
        /// <param name="p_texto"></param>
        private void escribir(StreamWriter p_sw, string p_texto)
        {
            try
            {
                // The timestamp uses a 24-hour clock together with an AM/PM marker.
                p_sw.WriteLine(string.Format("{0} - {1}", DateTime.Now.ToString("HH:mm:ss tt"), p_texto));
            }
            catch (Exception)
            {
                // No hacemos nada
            }
            finally
            {
                // Flushes after every line so entries reach disk even if the process stops
                // afterwards.
                p_sw.Flush();
            }
        }

        /// <summary>
        /// Función que añade una linea al log.
        /// </summary>
        /// <param name="p_sw"></param>
        /// <param name="p_texto"></param>
        /// <param name="p_excepcion"></param>
        private void escribir(StreamWriter p_sw, string p_texto, Exception p_excepcion)
        {
            try
            {
                this.escribir(p_sw, p_texto);
                if (p_excepcion != null)
                {
                    this.escribir(p_sw, p_excepcion.Message);
                    // Walks the whole InnerException chain, writing one line per message,
                    // outermost first; stack traces are not logged.
                    for (Exception sub_exp = p_excepcion.InnerException; sub_exp != null; sub_exp = sub_exp.InnerException)
                    {
                        this.escribir(p_sw, sub_exp.Message);
                    }
                }
            }
            catch (Exception)
            {
                // No hacemos nada
            }
        }
        #endregion
    }
}
