using System.Xml.Serialization;


namespace CS_ApiPrestashop.Objects
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.example.org/apiPrestashop")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class TCabecera
    {

        private string urlField;

        private string claveField;

        private string metodoField;

        private string nivelTrazaField;

        private string wooField;

        public TCabecera()
        {
            this.nivelTrazaField = "3";
        }

        /// <remarks/>
        public string url
        {
            get
            {
                return this.urlField;
            }
            set
            {
                this.urlField = value;
            }
        }

        /// <remarks/>
        public string clave
        {
            get
            {
                return this.claveField;
            }
            set
            {
                this.claveField = value;
            }
        }

        /// <remarks/>
        public string metodo
        {
            get
            {
                return this.metodoField;
            }
            set
            {
                this.metodoField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("3")]
        public string nivelTraza
        {
            get
            {
                return this.nivelTrazaField;
            }
            set
            {
                this.nivelTrazaField = value;
            }
        }

        /// <remarks/>
        public string woo
        {
            get
            {
                return this.wooField;
            }
            set
            {
                this.wooField = value;
            }
        }
    }
}
