namespace ApiPrestashop {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopOrderAssociationsOrder_rowsOrder_row {
        
        private int idField;
        
        private int product_idField;
        private int product_attribute_idField;

        private float product_quantityField;

        private string product_nameField;

        private float product_priceField;

        private float unit_price_tax_inclField;
        private float unit_price_tax_exclField;
        

        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public int product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
            }
        }

        public int product_attribute_id {
            get {
                return this.product_attribute_idField;
            }
            set {
                this.product_attribute_idField = value;
            }
        }

        public float product_quantity {
            get {
                return this.product_quantityField;
            }
            set {
                this.product_quantityField = value;
            }
        }

        public string product_name {
            get {
                return this.product_nameField;
            }
            set {
                this.product_nameField = value;
            }
        }

        public float product_price {
            get {
                return this.product_priceField;
            }
            set {
                this.product_priceField = value;
            }
        }

        public float unit_price_tax_incl {
            get {
                return this.unit_price_tax_inclField;
            }
            set {
                this.unit_price_tax_inclField = value;
            }
        }

        public float unit_price_tax_excl {
            get {
                return this.unit_price_tax_exclField;
            }
            set {
                this.unit_price_tax_exclField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopOrder_state {
        
        private System.Nullable<int> idField;
        
        private int unremovableField;

        private int deliveryField;

        private int hiddenField;

        private int send_emailField;

        private string module_nameField;

        private int invoiceField;

        private string colorField;

        private int logableField;

        private int shippedField;

        private int paidField;

        private int deletedField;

        private prestashopOrder_stateLanguage[] nameField;

        private prestashopOrder_stateLanguage1[] templateField;
        
        public System.Nullable<int> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public int unremovable {
            get {
                return this.unremovableField;
            }
            set {
                this.unremovableField = value;
            }
        }

        public int delivery {
            get {
                return this.deliveryField;
            }
            set {
                this.deliveryField = value;
            }
        }

        public int hidden {
            get {
                return this.hiddenField;
            }
            set {
                this.hiddenField = value;
            }
        }

        public int send_email {
            get {
                return this.send_emailField;
            }
            set {
                this.send_emailField = value;
            }
        }

        public string module_name {
            get {
                return this.module_nameField;
            }
            set {
                this.module_nameField = value;
            }
        }

        public int invoice {
            get {
                return this.invoiceField;
            }
            set {
                this.invoiceField = value;
            }
        }

        public string color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }

        public int logable {
            get {
                return this.logableField;
            }
            set {
                this.logableField = value;
            }
        }

        public int shipped {
            get {
                return this.shippedField;
            }
            set {
                this.shippedField = value;
            }
        }

        public int paid {
            get {
                return this.paidField;
            }
            set {
                this.paidField = value;
            }
        }

        public int deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable=false)]
        public prestashopOrder_stateLanguage[] name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable=false)]
        public prestashopOrder_stateLanguage1[] template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProduct {
        
        private System.Nullable<int> idField;
        
        private int id_manufacturerField;

        private int id_supplierField;

        private prestashopProductId_category_default id_category_defaultField;

        private string newField;

        private string cache_default_attributeField;

        private string id_default_imageField;

        private prestashopProductId_default_combination id_default_combinationField;

        private prestashopProductId_tax_rules_group id_tax_rules_groupField;

        private prestashopProductManufacturer_name manufacturer_nameField;

        private prestashopProductType typeField;

        private int id_shop_defaultField;

        private string referenceField;

        private string supplier_referenceField;

        private string locationField;

        private float widthField;

        private float heightField;

        private float depthField;

        private float weightField;

        private int quantity_discountField;

        private string ean13Field;

        private string upcField;

        private int cache_is_packField;

        private int cache_has_attachmentsField;

        private int is_virtualField;

        private int on_saleField;

        private int online_onlyField;

        private float ecotaxField;

        private float minimal_quantityField;

        private float priceField;

        private float wholesale_priceField;

        private string unityField;

        private float unit_price_ratioField;

        private float additional_shipping_costField;

        private int customizableField;

        private int text_fieldsField;

        private int uploadable_filesField;

        private int activeField;

        private string redirect_typeField;

        private int id_product_redirectedField;

        private int available_for_orderField;

        private string available_dateField;

        private string conditionField;

        private int show_priceField;

        private int indexedField;

        private string visibilityField;

        private int advanced_stock_managementField;

        private string date_addField;

        private string date_updField;

        private string low_stock_thresholdField;

        private string low_stock_alertField;

        private int stateField;

        private prestashopProductLanguage[] meta_descriptionField;

        private prestashopProductLanguage1[] meta_keywordsField;

        private prestashopProductLanguage2[] meta_titleField;

        private prestashopProductLanguage3[] link_rewriteField;

        private prestashopProductLanguage4[] nameField;

        private prestashopProductLanguage5[] descriptionField;

        private prestashopProductLanguage6[] description_shortField;

        private prestashopProductLanguage7[] available_nowField;

        private prestashopProductLanguage8[] available_laterField;
        
        private prestashopProductAssociations associationsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public int id_manufacturer {
            get {
                return this.id_manufacturerField;
            }
            set {
                this.id_manufacturerField = value;
            }
        }

        public int id_supplier {
            get {
                return this.id_supplierField;
            }
            set {
                this.id_supplierField = value;
            }
        }

        public prestashopProductId_category_default id_category_default {
            get {
                return this.id_category_defaultField;
            }
            set {
                this.id_category_defaultField = value;
            }
        }

        public string @new {
            get {
                return this.newField;
            }
            set {
                this.newField = value;
            }
        }

        public string cache_default_attribute {
            get {
                return this.cache_default_attributeField;
            }
            set {
                this.cache_default_attributeField = value;
            }
        }

        public string id_default_image {
            get {
                return this.id_default_imageField;
            }
            set {
                this.id_default_imageField = value;
            }
        }

        public prestashopProductId_default_combination id_default_combination {
            get {
                return this.id_default_combinationField;
            }
            set {
                this.id_default_combinationField = value;
            }
        }

        public prestashopProductId_tax_rules_group id_tax_rules_group {
            get {
                return this.id_tax_rules_groupField;
            }
            set {
                this.id_tax_rules_groupField = value;
            }
        }

        public prestashopProductManufacturer_name manufacturer_name {
            get {
                return this.manufacturer_nameField;
            }
            set {
                this.manufacturer_nameField = value;
            }
        }

        public prestashopProductType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public int id_shop_default {
            get {
                return this.id_shop_defaultField;
            }
            set {
                this.id_shop_defaultField = value;
            }
        }

        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }

        public string supplier_reference {
            get {
                return this.supplier_referenceField;
            }
            set {
                this.supplier_referenceField = value;
            }
        }

        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        public float width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }

        public float height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }

        public float depth {
            get {
                return this.depthField;
            }
            set {
                this.depthField = value;
            }
        }

        public float weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }

        public int quantity_discount {
            get {
                return this.quantity_discountField;
            }
            set {
                this.quantity_discountField = value;
            }
        }

        public string ean13 {
            get {
                return this.ean13Field;
            }
            set {
                this.ean13Field = value;
            }
        }

        public string upc {
            get {
                return this.upcField;
            }
            set {
                this.upcField = value;
            }
        }

        public int cache_is_pack {
            get {
                return this.cache_is_packField;
            }
            set {
                this.cache_is_packField = value;
            }
        }

        public int cache_has_attachments {
            get {
                return this.cache_has_attachmentsField;
            }
            set {
                this.cache_has_attachmentsField = value;
            }
        }

        public int is_virtual {
            get {
                return this.is_virtualField;
            }
            set {
                this.is_virtualField = value;
            }
        }

        public int on_sale {
            get {
                return this.on_saleField;
            }
            set {
                this.on_saleField = value;
            }
        }

        public int online_only {
            get {
                return this.online_onlyField;
            }
            set {
                this.online_onlyField = value;
            }
        }

        public float ecotax {
            get {
                return this.ecotaxField;
            }
            set {
                this.ecotaxField = value;
            }
        }

        public float minimal_quantity {
            get {
                return this.minimal_quantityField;
            }
            set {
                this.minimal_quantityField = value;
            }
        }

        public float price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        public float wholesale_price {
            get {
                return this.wholesale_priceField;
            }
            set {
                this.wholesale_priceField = value;
            }
        }

        public string unity {
            get {
                return this.unityField;
            }
            set {
                this.unityField = value;
            }
        }

        public float unit_price_ratio {
            get {
                return this.unit_price_ratioField;
            }
            set {
                this.unit_price_ratioField = value;
            }
        }

        public float additional_shipping_cost {
            get {
                return this.additional_shipping_costField;
            }
            set {
                this.additional_shipping_costField = value;
            }
        }

        public int customizable {
            get {
                return this.customizableField;
            }
            set {
                this.customizableField = value;
            }
        }

        public int text_fields {
            get {
                return this.text_fieldsField;
            }
            set {
                this.text_fieldsField = value;
            }
        }

        public int uploadable_files {
            get {
                return this.uploadable_filesField;
            }
            set {
                this.uploadable_filesField = value;
            }
        }

        public int active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }

        public string redirect_type {
            get {
                return this.redirect_typeField;
            }
            set {
                this.redirect_typeField = value;
            }
        }

        public int id_product_redirected {
            get {
                return this.id_product_redirectedField;
            }
            set {
                this.id_product_redirectedField = value;
            }
        }

        public int available_for_order {
            get {
                return this.available_for_orderField;
            }
            set {
                this.available_for_orderField = value;
            }
        }

        public string available_date {
            get {
                return this.available_dateField;
            }
            set {
                this.available_dateField = value;
            }
        }

        public string condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }

        public int show_price {
            get {
                return this.show_priceField;
            }
            set {
                this.show_priceField = value;
            }
        }

        public int indexed {
            get {
                return this.indexedField;
            }
            set {
                this.indexedField = value;
            }
        }

        public string visibility {
            get {
                return this.visibilityField;
            }
            set {
                this.visibilityField = value;
            }
        }

        public int advanced_stock_management {
            get {
                return this.advanced_stock_managementField;
            }
            set {
                this.advanced_stock_managementField = value;
            }
        }

        public string date_add {
            get {
                return this.date_addField;
            }
            set {
                this.date_addField = value;
            }
        }

        public string date_upd {
            get {
                return this.date_updField;
            }
            set {
                this.date_updField = value;
            }
        }

        public string low_stock_threshold {
            get {
                return this.low_stock_thresholdField;
            }
            set {
                this.low_stock_thresholdField = value;
            }
        }

        public string low_stock_alert {
            get {
                return this.low_stock_alertField;
            }
            set {
                this.low_stock_alertField = value;
            }
        }

        public int state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable=false)]
        public prestashopProductLanguage[] meta_description {
            get {
                return this.meta_descriptionField;
            }
            set {
                this.meta_descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable=false)]
        public prestashopProductLanguage1[] meta_keywords {
            get {
                return this.meta_keywordsField;
            }
            set {
                this.meta_keywordsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable=false)]
        public prestashopProductLanguage2[] meta_title {
            get {
                return this.meta_titleField;
            }
            set {
                this.meta_titleField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable=false)]
        public prestashopProductLanguage3[] link_rewrite {
            get {
                return this.link_rewriteField;
            }
            set {
                this.link_rewriteField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable=false)]
        public prestashopProductLanguage4[] name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable=false)]
        public prestashopProductLanguage5[] description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable=false)]
        public prestashopProductLanguage6[] description_short {
            get {
                return this.description_shortField;
            }
            set {
                this.description_shortField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable=false)]
        public prestashopProductLanguage7[] available_now {
            get {
                return this.available_nowField;
            }
            set {
                this.available_nowField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable=false)]
        public prestashopProductLanguage8[] available_later {
            get {
                return this.available_laterField;
            }
            set {
                this.available_laterField = value;
            }
        }

        public prestashopProductAssociations associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductId_category_default {
        
        private int valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductId_tax_rules_group {
        
        private int valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductQuantity {
        
        private string not_filterableField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string not_filterable {
            get {
                return this.not_filterableField;
            }
            set {
                this.not_filterableField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductId_default_combination {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductManufacturer_name {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductLanguage {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string valueField;
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductLanguage1 {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string valueField;
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductLanguage2 {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string valueField;
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductLanguage3 {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string valueField;
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductLanguage4 {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string valueField;
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductLanguage5 {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string valueField;
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductLanguage6 {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string valueField;
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductLanguage7 {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string valueField;
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductLanguage8 {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string valueField;
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductAssociations {
        
        private prestashopProductAssociationsCategories categoriesField;
        
        private prestashopProductAssociationsProduct_features product_featuresField;
        

        public prestashopProductAssociationsCategories categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
            }
        }

        public prestashopProductAssociationsProduct_features product_features {
            get {
                return this.product_featuresField;
            }
            set {
                this.product_featuresField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductAssociationsCategories {
        
        private prestashopProductAssociationsCategoriesCategory[] categoryField;
        

        [System.Xml.Serialization.XmlElementAttribute("category")]
        public prestashopProductAssociationsCategoriesCategory[] category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductAssociationsCategoriesCategory {
        
        private int idField;
        

        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductAssociationsProduct_features {
        
        private prestashopProductAssociationsProduct_featuresProduct_feature[] product_featureField;
        

        [System.Xml.Serialization.XmlElementAttribute("product_feature")]
        public prestashopProductAssociationsProduct_featuresProduct_feature[] product_feature {
            get {
                return this.product_featureField;
            }
            set {
                this.product_featureField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductAssociationsProduct_featuresProduct_feature {
        
        private System.Nullable<int> idField;
        
        private string customField;
        
        private prestashopProductAssociationsProduct_featuresProduct_featureId_feature_value id_feature_valueField;
        

        public System.Nullable<int> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public string custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }

        public prestashopProductAssociationsProduct_featuresProduct_featureId_feature_value id_feature_value {
            get {
                return this.id_feature_valueField;
            }
            set {
                this.id_feature_valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopProductAssociationsProduct_featuresProduct_featureId_feature_value {
        
        private int valueField;
        

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopOrder_stateLanguage {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string valueField;
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class prestashopOrder_stateLanguage1 {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string valueField;
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
