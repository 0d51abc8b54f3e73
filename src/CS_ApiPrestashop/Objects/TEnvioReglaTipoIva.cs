using System.Xml.Serialization;


namespace CS_ApiPrestashop.Objects
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.example.org/apiPrestashop")]
    [System.Xml.Serialization.XmlRootAttribute("envioReglaTipoIva", Namespace = "http://www.example.org/apiPrestashop", IsNullable = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class TEnvioReglaTipoIva
    {

        private TCabecera cabeceraField;

        private TReglaTipoIva reglaTipoIvaField;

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
        public TReglaTipoIva reglaTipoIva
        {
            get
            {
                return this.reglaTipoIvaField;
            }
            set
            {
                this.reglaTipoIvaField = value;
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
    public class TReglaTipoIva
    {

        private string idField;

        private string descripcionField;

        private string idPaisField;

        private string idProvinciaField;

        private string idGrupoReglasTipoIvaField;

        private string idTipoIvaField;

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
        public string idPais
        {
            get
            {
                return this.idPaisField;
            }
            set
            {
                this.idPaisField = value;
            }
        }

        /// <remarks/>
        public string idProvincia
        {
            get
            {
                return this.idProvinciaField;
            }
            set
            {
                this.idProvinciaField = value;
            }
        }

        /// <remarks/>
        public string idGrupoReglasTipoIva
        {
            get
            {
                return this.idGrupoReglasTipoIvaField;
            }
            set
            {
                this.idGrupoReglasTipoIvaField = value;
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
