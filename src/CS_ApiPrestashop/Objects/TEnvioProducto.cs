using System.Xml.Serialization;


namespace CS_ApiPrestashop.Objects
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.example.org/apiPrestashop")]
    [System.Xml.Serialization.XmlRootAttribute("envioProducto", Namespace = "http://www.example.org/apiPrestashop", IsNullable = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class TEnvioProducto
    {

        private TCabecera cabeceraField;

        private TProducto productoField;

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
        public TProducto producto
        {
            get
            {
                return this.productoField;
            }
            set
            {
                this.productoField = value;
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
    public class TProducto
    {

        private string idField;

        private string descripcionField;

        private string descripcionCortaField;

        private string metaTituloField;

        private string metaDescripcionField;

        private string urlAmigableField;

        private string precioField;

        private string idGrupoReglasTipoIvaField;

        private string categoriaField;

        private string marcaField;

        private string codigoField;

        private string referenciaProveedorField;

        private string eanField;

        private string notasField;

        private string activoField;

        private string unidadesCajaField;

        private string pesoField;

        private string esVirtualField;

        private string anchuraField;

        private string alturaField;

        private string profundidadField;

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
        public string descripcionCorta
        {
            get
            {
                return this.descripcionCortaField;
            }
            set
            {
                this.descripcionCortaField = value;
            }
        }

        /// <remarks/>
        public string metaTitulo
        {
            get
            {
                return this.metaTituloField;
            }
            set
            {
                this.metaTituloField = value;
            }
        }

        /// <remarks/>
        public string metaDescripcion
        {
            get
            {
                return this.metaDescripcionField;
            }
            set
            {
                this.metaDescripcionField = value;
            }
        }

        /// <remarks/>
        public string urlAmigable
        {
            get
            {
                return this.urlAmigableField;
            }
            set
            {
                this.urlAmigableField = value;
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
        public string categoria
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

        /// <remarks/>
        public string marca
        {
            get
            {
                return this.marcaField;
            }
            set
            {
                this.marcaField = value;
            }
        }

        /// <remarks/>
        public string codigo
        {
            get
            {
                return this.codigoField;
            }
            set
            {
                this.codigoField = value;
            }
        }

        /// <remarks/>
        public string referenciaProveedor
        {
            get
            {
                return this.referenciaProveedorField;
            }
            set
            {
                this.referenciaProveedorField = value;
            }
        }

        /// <remarks/>
        public string ean
        {
            get
            {
                return this.eanField;
            }
            set
            {
                this.eanField = value;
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
        public string unidadesCaja
        {
            get
            {
                return this.unidadesCajaField;
            }
            set
            {
                this.unidadesCajaField = value;
            }
        }

        /// <remarks/>
        public string peso
        {
            get
            {
                return this.pesoField;
            }
            set
            {
                this.pesoField = value;
            }
        }

        /// <remarks/>
        public string esVirtual
        {
            get
            {
                return this.esVirtualField;
            }
            set
            {
                this.esVirtualField = value;
            }
        }

        /// <remarks/>
        public string anchura
        {
            get
            {
                return this.anchuraField;
            }
            set
            {
                this.anchuraField = value;
            }
        }

        /// <remarks/>
        public string altura
        {
            get
            {
                return this.alturaField;
            }
            set
            {
                this.alturaField = value;
            }
        }

        /// <remarks/>
        public string profundidad
        {
            get
            {
                return this.profundidadField;
            }
            set
            {
                this.profundidadField = value;
            }
        }
    }
}
