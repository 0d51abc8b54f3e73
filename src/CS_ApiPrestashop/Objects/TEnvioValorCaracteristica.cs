using System.Xml.Serialization;


namespace CS_ApiPrestashop.Objects
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.example.org/apiPrestashop")]
    [System.Xml.Serialization.XmlRootAttribute("envioValorCaracteristica", Namespace = "http://www.example.org/apiPrestashop", IsNullable = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class TEnvioValorCaracteristica
    {

        private TCabecera cabeceraField;

        private TValorCaracteristica valorCaracteristicaField;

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
        public TValorCaracteristica valorCaracteristica
        {
            get
            {
                return this.valorCaracteristicaField;
            }
            set
            {
                this.valorCaracteristicaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.example.org/apiPrestashop")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class TValorCaracteristica
    {

        private string idProductoField;

        private string idCaracteristicaField;

        private string idValorCaracteristicaField;

        private string valorField;

        private string idTipoIvaField;

        /// <remarks/>
        public string idProducto
        {
            get
            {
                return this.idProductoField;
            }
            set
            {
                this.idProductoField = value;
            }
        }

        /// <remarks/>
        public string idCaracteristica
        {
            get
            {
                return this.idCaracteristicaField;
            }
            set
            {
                this.idCaracteristicaField = value;
            }
        }

        /// <remarks/>
        public string idValorCaracteristica
        {
            get
            {
                return this.idValorCaracteristicaField;
            }
            set
            {
                this.idValorCaracteristicaField = value;
            }
        }

        /// <remarks/>
        public string valor
        {
            get
            {
                return this.valorField;
            }
            set
            {
                this.valorField = value;
            }
        }

        /// <remarks/>
        public string idTipoIva
        {
            get
            {
                return this.idTipoIvaField;
            }
            set
            {
                this.idTipoIvaField = value;
            }
        }
    }
}
