using System.Xml.Serialization;


namespace CS_ApiPrestashop.Objects
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.example.org/apiPrestashop")]
    [System.Xml.Serialization.XmlRootAttribute("envioAtributo", Namespace = "http://www.example.org/apiPrestashop", IsNullable = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class TEnvioAtributo
    {

        private TCabecera cabeceraField;

        private TAtributo atributoField;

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
        public TAtributo atributo
        {
            get
            {
                return this.atributoField;
            }
            set
            {
                this.atributoField = value;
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
    public class TAtributo
    {

        private string idField;

        private string descripcionField;

        private TAtributoTipo tipoField;

        /// <remarks/>
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string descripcion
        {
            get
            {
                return this.descripcionField;
            }
            set
            {
                this.descripcionField = value;
            }
        }

        /// <remarks/>
        public TAtributoTipo tipo
        {
            get
            {
                return this.tipoField;
            }
            set
            {
                this.tipoField = value;
            }
        }
    }
}
