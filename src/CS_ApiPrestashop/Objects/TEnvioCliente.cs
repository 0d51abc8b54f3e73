using System.Xml.Serialization;


namespace CS_ApiPrestashop.Objects
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.example.org/apiPrestashop")]
    [System.Xml.Serialization.XmlRootAttribute("envioCliente", Namespace = "http://www.example.org/apiPrestashop", IsNullable = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class TEnvioCliente
    {

        private TCabecera cabeceraField;

        private TCliente clienteField;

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
        public TCliente cliente
        {
            get
            {
                return this.clienteField;
            }
            set
            {
                this.clienteField = value;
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
    public class TCliente
    {

        private string idField;

        private string idGrupoField;

        private string activoField;

        private string notasField;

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
        public string idGrupo
        {
            get
            {
                return this.idGrupoField;
            }
            set
            {
                this.idGrupoField = value;
            }
        }

        /// <remarks/>
        public string activo
        {
            get
            {
                return this.activoField;
            }
            set
            {
                this.activoField = value;
            }
        }

        /// <remarks/>
        public string notas
        {
            get
            {
                return this.notasField;
            }
            set
            {
                this.notasField = value;
            }
        }
    }
}
