using System.Xml.Serialization;


namespace CS_ApiPrestashop.Objects
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.example.org/apiPrestashop")]
    [System.Xml.Serialization.XmlRootAttribute("reciboPedidos", Namespace = "http://www.example.org/apiPrestashop", IsNullable = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class TReciboPedidosIn
    {

        private TCabecera cabeceraField;

        private string wooLastIdField;

        private string estadoEnlazadoField;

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
        public string wooLastId
        {
            get
            {
                return this.wooLastIdField;
            }
            set
            {
                this.wooLastIdField = value;
            }
        }

        /// <remarks/>
        public string estadoEnlazado
        {
            get
            {
                return this.estadoEnlazadoField;
            }
            set
            {
                this.estadoEnlazadoField = value;
            }
        }
    }
}
