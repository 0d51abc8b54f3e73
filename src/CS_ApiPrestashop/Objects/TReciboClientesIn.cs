using System.Xml.Serialization;


namespace CS_ApiPrestashop.Objects
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.example.org/apiPrestashop")]
    [System.Xml.Serialization.XmlRootAttribute("reciboClientes", Namespace = "http://www.example.org/apiPrestashop", IsNullable = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class TReciboClientesIn
    {

        private TCabecera cabeceraField;

        private string fechaUltimaSincronizacionField;

        private string recargoActivadoField;

        /// <remarks/>
        public TCabecera cabecera
        {
            get
            {
                return this.cabeceraField;
            }
            set
            {
                this.cabeceraField = value;
            }
        }

        /// <remarks/>
        public string fechaUltimaSincronizacion
        {
            get
            {
                return this.fechaUltimaSincronizacionField;
            }
            set
            {
                this.fechaUltimaSincronizacionField = value;
            }
        }

        /// <remarks/>
        public string recargoActivado
        {
            get
            {
                return this.recargoActivadoField;
            }
            set
            {
                this.recargoActivadoField = value;
            }
        }
    }
}
