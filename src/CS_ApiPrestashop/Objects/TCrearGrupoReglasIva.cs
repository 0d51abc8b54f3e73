using System.Xml.Serialization;


namespace CS_ApiPrestashop.Objects
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.example.org/apiPrestashop")]
    [System.Xml.Serialization.XmlRootAttribute("crearGrupoReglasIva", Namespace = "http://www.example.org/apiPrestashop", IsNullable = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class TCrearGrupoReglasIva
    {

        private TCabecera cabeceraField;

        private TGrupoReglasIva grupoReglasIvaField;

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
        public TGrupoReglasIva grupoReglasIva
        {
            get
            {
                return this.grupoReglasIvaField;
            }
            set
            {
                this.grupoReglasIvaField = value;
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
    public class TGrupoReglasIva
    {

        private string descripcionField;

        private string idIvaField;

        private string idEuropaEuroField;

        private string idEuropaNoEuroField;

        private string idEspanaField;

        private string idExentasField;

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
        public string idIva
        {
            get
            {
                return this.idIvaField;
            }
            set
            {
                this.idIvaField = value;
            }
        }

        /// <remarks/>
        public string idEuropaEuro
        {
            get
            {
                return this.idEuropaEuroField;
            }
            set
            {
                this.idEuropaEuroField = value;
            }
        }

        /// <remarks/>
        public string idEuropaNoEuro
        {
            get
            {
                return this.idEuropaNoEuroField;
            }
            set
            {
                this.idEuropaNoEuroField = value;
            }
        }

        /// <remarks/>
        public string idEspana
        {
            get
            {
                return this.idEspanaField;
            }
            set
            {
                this.idEspanaField = value;
            }
        }

        /// <remarks/>
        public string idExentas
        {
            get
            {
                return this.idExentasField;
            }
            set
            {
                this.idExentasField = value;
            }
        }
    }
}
