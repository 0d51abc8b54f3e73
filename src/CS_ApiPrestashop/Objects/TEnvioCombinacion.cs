using System.Xml.Serialization;


namespace CS_ApiPrestashop.Objects
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.example.org/apiPrestashop")]
    [System.Xml.Serialization.XmlRootAttribute("envioCombinacion", Namespace = "http://www.example.org/apiPrestashop", IsNullable = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class TEnvioCombinacion
    {

        private TCabecera cabeceraField;

        private TCombinacion combinacionField;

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
        public TCombinacion combinacion
        {
            get
            {
                return this.combinacionField;
            }
            set
            {
                this.combinacionField = value;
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
    public class TCombinacion
    {

        private string idField;

        private string idProductoField;

        private string idColorField;

        private string idTallaField;

        private string defectoField;

        private string precioField;

        private string stockField;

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
        public string idColor
        {
            get
            {
                return this.idColorField;
            }
            set
            {
                this.idColorField = value;
            }
        }

        /// <remarks/>
        public string idTalla
        {
            get
            {
                return this.idTallaField;
            }
            set
            {
                this.idTallaField = value;
            }
        }

        /// <remarks/>
        public string defecto
        {
            get
            {
                return this.defectoField;
            }
            set
            {
                this.defectoField = value;
            }
        }

        /// <remarks/>
        public string precio
        {
            get
            {
                return this.precioField;
            }
            set
            {
                this.precioField = value;
            }
        }

        /// <remarks/>
        public string stock
        {
            get
            {
                return this.stockField;
            }
            set
            {
                this.stockField = value;
            }
        }
    }
}
