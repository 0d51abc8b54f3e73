using System.Xml.Serialization;


namespace CS_ApiPrestashop.Objects
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.example.org/apiPrestashop")]
    [System.Xml.Serialization.XmlRootAttribute("reciboPedidosOut", Namespace = "http://www.example.org/apiPrestashop", IsNullable = false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class reciboPedidosOut
    {

        private reciboPedidosOutPedido[] pedidoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pedido")]
        public reciboPedidosOutPedido[] pedido
        {
            get
            {
                return this.pedidoField;
            }
            set
            {
                this.pedidoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.example.org/apiPrestashop")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class reciboPedidosOutPedido
    {

        private int idField;

        private bool idFieldSpecified;

        private float baseImponibleField;

        private float totalField;

        private int idClienteField;

        private int idDireccionEnvioField;

        private int idDireccionFacturacionField;

        private string formaPagoField;

        private string formaEnvioField;

        private string comentarioField;

        private System.DateTime fechaField;

        private string referenciaField;

        private reciboPedidosOutPedidoLinea[] lineaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified
        {
            get
            {
                return this.idFieldSpecified;
            }
            set
            {
                this.idFieldSpecified = value;
            }
        }

        /// <remarks/>
        public float baseImponible
        {
            get
            {
                return this.baseImponibleField;
            }
            set
            {
                this.baseImponibleField = value;
            }
        }

        /// <remarks/>
        public float total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }

        /// <remarks/>
        public int idCliente
        {
            get
            {
                return this.idClienteField;
            }
            set
            {
                this.idClienteField = value;
            }
        }

        /// <remarks/>
        public int idDireccionEnvio
        {
            get
            {
                return this.idDireccionEnvioField;
            }
            set
            {
                this.idDireccionEnvioField = value;
            }
        }

        /// <remarks/>
        public int idDireccionFacturacion
        {
            get
            {
                return this.idDireccionFacturacionField;
            }
            set
            {
                this.idDireccionFacturacionField = value;
            }
        }

        /// <remarks/>
        public string formaPago
        {
            get
            {
                return this.formaPagoField;
            }
            set
            {
                this.formaPagoField = value;
            }
        }

        /// <remarks/>
        public string formaEnvio
        {
            get
            {
                return this.formaEnvioField;
            }
            set
            {
                this.formaEnvioField = value;
            }
        }

        /// <remarks/>
        public string comentario
        {
            get
            {
                return this.comentarioField;
            }
            set
            {
                this.comentarioField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime fecha
        {
            get
            {
                return this.fechaField;
            }
            set
            {
                this.fechaField = value;
            }
        }

        /// <remarks/>
        public string referencia
        {
            get
            {
                return this.referenciaField;
            }
            set
            {
                this.referenciaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("linea")]
        public reciboPedidosOutPedidoLinea[] linea
        {
            get
            {
                return this.lineaField;
            }
            set
            {
                this.lineaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.example.org/apiPrestashop")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class reciboPedidosOutPedidoLinea
    {

        private int idField;

        private int idProductoField;

        private int idCombinacionField;

        private string descripcionField;

        private float cantidadField;

        private float precioField;

        private int idCustomizationField;

        private int idIvaField;

        /// <remarks/>
        public int id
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
        public int idProducto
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
        public int idCombinacion
        {
            get
            {
                return this.idCombinacionField;
            }
            set
            {
                this.idCombinacionField = value;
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
        public float cantidad
        {
            get
            {
                return this.cantidadField;
            }
            set
            {
                this.cantidadField = value;
            }
        }

        /// <remarks/>
        public float precio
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
        public int idCustomization
        {
            get
            {
                return this.idCustomizationField;
            }
            set
            {
                this.idCustomizationField = value;
            }
        }

        /// <remarks/>
        public int idIva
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
    }
}
