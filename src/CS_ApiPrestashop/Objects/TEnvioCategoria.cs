using System.Xml.Serialization;


namespace CS_ApiPrestashop.Objects
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.example.org/apiPrestashop")]
    [System.Xml.Serialization.XmlRootAttribute("envioCategoria", Namespace = "http://www.example.org/apiPrestashop", IsNullable = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class TEnvioCategoria
    {

        private TCabecera cabeceraField;

        private TCategoria categoriaField;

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
        public TCategoria categoria
        {
            get
            {
                return this.categoriaField;
            }
            set
            {
                this.categoriaField = value;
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
    public class TCategoria
    {

        private string idField;

        private string idPadreField;

        private string descripcionField;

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
        public string idPadre
        {
            get
            {
                return this.idPadreField;
            }
            set
            {
                this.idPadreField = value;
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
    }
}
