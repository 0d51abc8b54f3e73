using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System;
using CS_ApiPrestashop.Functions;
using System.Windows.Forms;
using System.Xml;
using CS_ApiPrestashop.Objects;

/// <remarks/>

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashop
{

    private prestashopConfigurations[] itemsField;

    private prestashopManufacturer manufacturerField;

    private prestashopProducts productsField;

    private prestashopTax taxField;

    private prestashopCarrier carrierField;

    private prestashopOrder_detail order_detailField;

    private prestashopProduct_feature_value product_feature_valueField;

    private prestashopProduct_feature product_featureField;

    private prestashopConfiguration configurationField;

    private prestashopCustomer customerField;

    private prestashopZone[] zonesField;

    private prestashopAddress[] addressesField;

    private prestashopCustomer[] customersField;

    private prestashopCategory categoryField;

    private prestashopCombination combinationField;

    private prestashopCountry[] countriesField;

    private prestashopErrors errorsField;

    private prestashopGroup groupField;

    private prestashopImage imageField;

    private prestashopContent contentField;

    private prestashopOrder_history order_historyField;

    private prestashopOrder[] ordersField;

    private prestashopOrder_state order_stateField;

    private prestashopProduct productField;

    private prestashopProduct_option product_optionField;

    private prestashopProduct_option_value product_option_valueField;

    private prestashopSpecific_price specific_priceField;

    private prestashopState[] statesField;

    private prestashopStock_available stock_availableField;

    private prestashopTax[] taxesField;

    private prestashopTax_rule tax_ruleField;

    private prestashopTax_rule_group tax_rule_groupField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElement("configurations", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public prestashopConfigurations[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }

    /// <remarks/>
    public prestashopManufacturer manufacturer
    {
        get
        {
            return this.manufacturerField;
        }
        set
        {
            this.manufacturerField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElement("products", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public prestashopProducts products
    {
        get
        {
            return this.productsField;
        }
        set
        {
            this.productsField = value;
        }
    }

    /// <remarks/>
    public prestashopTax tax
    {
        get
        {
            return this.taxField;
        }
        set
        {
            this.taxField = value;
        }
    }

    /// <remarks/>
    public prestashopCarrier carrier
    {
        get
        {
            return this.carrierField;
        }
        set
        {
            this.carrierField = value;
        }
    }

    /// <remarks/>
    public prestashopOrder_detail order_detail
    {
        get
        {
            return this.order_detailField;
        }
        set
        {
            this.order_detailField = value;
        }
    }

    /// <remarks/>
    public prestashopProduct_feature_value product_feature_value
    {
        get
        {
            return this.product_feature_valueField;
        }
        set
        {
            this.product_feature_valueField = value;
        }
    }

    /// <remarks/>
    public prestashopProduct_feature product_feature
    {
        get
        {
            return this.product_featureField;
        }
        set
        {
            this.product_featureField = value;
        }
    }

    /// <remarks/>
    public prestashopConfiguration configuration
    {
        get
        {
            return this.configurationField;
        }
        set
        {
            this.configurationField = value;
        }
    }

    /// <remarks/>
    public prestashopCustomer customer
    {
        get
        {
            return this.customerField;
        }
        set
        {
            this.customerField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("zone", IsNullable = false)]
    public prestashopZone[] zones
    {
        get
        {
            return this.zonesField;
        }
        set
        {
            this.zonesField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("address", IsNullable = false)]
    public prestashopAddress[] addresses
    {
        get
        {
            return this.addressesField;
        }
        set
        {
            this.addressesField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("customer", IsNullable = false)]
    public prestashopCustomer[] customers
    {
        get
        {
            return this.customersField;
        }
        set
        {
            this.customersField = value;
        }
    }

    /// <remarks/>
    public prestashopCategory category
    {
        get
        {
            return this.categoryField;
        }
        set
        {
            this.categoryField = value;
        }
    }

    /// <remarks/>
    public prestashopCombination combination
    {
        get
        {
            return this.combinationField;
        }
        set
        {
            this.combinationField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("country")]
    public prestashopCountry[] countries
    {
        get
        {
            return this.countriesField;
        }
        set
        {
            this.countriesField = value;
        }
    }

    /// <remarks/>
    public prestashopErrors errors
    {
        get
        {
            return this.errorsField;
        }
        set
        {
            this.errorsField = value;
        }
    }

    /// <remarks/>
    public prestashopGroup group
    {
        get
        {
            return this.groupField;
        }
        set
        {
            this.groupField = value;
        }
    }

    /// <remarks/>
    public prestashopImage image
    {
        get
        {
            return this.imageField;
        }
        set
        {
            this.imageField = value;
        }
    }

    /// <remarks/>
    public prestashopContent content
    {
        get
        {
            return this.contentField;
        }
        set
        {
            this.contentField = value;
        }
    }

    /// <remarks/>
    public prestashopOrder_history order_history
    {
        get
        {
            return this.order_historyField;
        }
        set
        {
            this.order_historyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("order", IsNullable = false)]
    public prestashopOrder[] orders
    {
        get
        {
            return this.ordersField;
        }
        set
        {
            this.ordersField = value;
        }
    }

    /// <remarks/>
    public prestashopOrder_state order_state
    {
        get
        {
            return this.order_stateField;
        }
        set
        {
            this.order_stateField = value;
        }
    }

    /// <remarks/>
    public prestashopProduct product
    {
        get
        {
            return this.productField;
        }
        set
        {
            this.productField = value;
        }
    }

    /// <remarks/>
    public prestashopProduct_option product_option
    {
        get
        {
            return this.product_optionField;
        }
        set
        {
            this.product_optionField = value;
        }
    }

    /// <remarks/>
    public prestashopProduct_option_value product_option_value
    {
        get
        {
            return this.product_option_valueField;
        }
        set
        {
            this.product_option_valueField = value;
        }
    }

    /// <remarks/>
    public prestashopSpecific_price specific_price
    {
        get
        {
            return this.specific_priceField;
        }
        set
        {
            this.specific_priceField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("state", IsNullable = false)]
    public prestashopState[] states
    {
        get
        {
            return this.statesField;
        }
        set
        {
            this.statesField = value;
        }
    }

    /// <remarks/>
    public prestashopStock_available stock_available
    {
        get
        {
            return this.stock_availableField;
        }
        set
        {
            this.stock_availableField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("tax", IsNullable = false)]
    public prestashopTax[] taxes
    {
        get
        {
            return this.taxesField;
        }
        set
        {
            this.taxesField = value;
        }
    }

    /// <remarks/>
    public prestashopTax_rule tax_rule
    {
        get
        {
            return this.tax_ruleField;
        }
        set
        {
            this.tax_ruleField = value;
        }
    }

    /// <remarks/>
    public prestashopTax_rule_group tax_rule_group
    {
        get
        {
            return this.tax_rule_groupField;
        }
        set
        {
            this.tax_rule_groupField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class prestashopManufacturer
{
    private int? idField;

    private int activeField;

    private prestashopManufacturerLink_rewrite link_rewriteField;

    private string nameField;

    private string date_addField;

    private string date_updField;

    private prestashopManufacturerLanguage[] descriptionField;

    private prestashopManufacturerLanguage1[] short_descriptionField;

    private prestashopManufacturerLanguage2[] meta_titleField;

    private prestashopManufacturerLanguage3[] meta_descriptionField;

    private prestashopManufacturerLanguage4[] meta_keywordsField;

    private prestashopManufacturerAddresses[] associationsField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public int? id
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
    public int active
    {
        get
        {
            return this.activeField;
        }
        set
        {
            this.activeField = value;
        }
    }

    /// <remarks/>
    public prestashopManufacturerLink_rewrite link_rewrite
    {
        get
        {
            return this.link_rewriteField;
        }
        set
        {
            this.link_rewriteField = value;
        }
    }

    /// <remarks/>
    public string name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }

    /// <remarks/>
    public string date_add
    {
        get
        {
            return this.date_addField;
        }
        set
        {
            this.date_addField = value;
        }
    }

    /// <remarks/>
    public string date_upd
    {
        get
        {
            return this.date_updField;
        }
        set
        {
            this.date_updField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopManufacturerLanguage[] description
    {
        get
        {
            return this.descriptionField;
        }
        set
        {
            this.descriptionField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopManufacturerLanguage1[] short_description
    {
        get
        {
            return this.short_descriptionField;
        }
        set
        {
            this.short_descriptionField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopManufacturerLanguage2[] meta_title
    {
        get
        {
            return this.meta_titleField;
        }
        set
        {
            this.meta_titleField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopManufacturerLanguage3[] meta_description
    {
        get
        {
            return this.meta_descriptionField;
        }
        set
        {
            this.meta_descriptionField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopManufacturerLanguage4[] meta_keywords
    {
        get
        {
            return this.meta_keywordsField;
        }
        set
        {
            this.meta_keywordsField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("addresses", IsNullable = false)]
    public prestashopManufacturerAddresses[] associations
    {
        get
        {
            return this.associationsField;
        }
        set
        {
            this.associationsField = value;
        }
    }
}

public class prestashopProducts
{

    private prestashopProductsProduct[] productField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("product", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public prestashopProductsProduct[] product
    {
        get
        {
            return this.productField;
        }
        set
        {
            this.productField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class prestashopTax
{

    private int? idField;

    private float rateField;

    private int activeField;

    private int deletedField;

    private prestashopTaxLanguage[] nameField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public int? id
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
    public float rate
    {
        get
        {
            return this.rateField;
        }
        set
        {
            this.rateField = value;
        }
    }

    /// <remarks/>
    public int active
    {
        get
        {
            return this.activeField;
        }
        set
        {
            this.activeField = value;
        }
    }

    /// <remarks/>
    public int deleted
    {
        get
        {
            return this.deletedField;
        }
        set
        {
            this.deletedField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopTaxLanguage[] name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCarrier
{
    private int idField;

    private int deletedField;

    private int is_moduleField;

    private prestashopCarrierId_tax_rules_group id_tax_rules_groupField;

    private int id_referenceField;

    private string nameField;

    private int activeField;

    private int is_freeField;

    private string urlField;

    private int shipping_handlingField;

    private int shipping_externalField;

    private int range_behaviorField;

    private int shipping_methodField;

    private int max_widthField;

    private int max_heightField;

    private int max_depthField;

    private float max_weightField;

    private int gradeField;

    private string external_module_nameField;

    private int need_rangeField;

    private int positionField;

    private prestashopCarrierLanguage[] delayField;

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
    public int deleted
    {
        get
        {
            return this.deletedField;
        }
        set
        {
            this.deletedField = value;
        }
    }

    /// <remarks/>
    public int is_module
    {
        get
        {
            return this.is_moduleField;
        }
        set
        {
            this.is_moduleField = value;
        }
    }

    /// <remarks/>
    public prestashopCarrierId_tax_rules_group id_tax_rules_group
    {
        get
        {
            return this.id_tax_rules_groupField;
        }
        set
        {
            this.id_tax_rules_groupField = value;
        }
    }

    /// <remarks/>
    public int id_reference
    {
        get
        {
            return this.id_referenceField;
        }
        set
        {
            this.id_referenceField = value;
        }
    }

    /// <remarks/>
    public string name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }

    /// <remarks/>
    public int active
    {
        get
        {
            return this.activeField;
        }
        set
        {
            this.activeField = value;
        }
    }

    /// <remarks/>
    public int is_free
    {
        get
        {
            return this.is_freeField;
        }
        set
        {
            this.is_freeField = value;
        }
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
    public int shipping_handling
    {
        get
        {
            return this.shipping_handlingField;
        }
        set
        {
            this.shipping_handlingField = value;
        }
    }

    /// <remarks/>
    public int shipping_external
    {
        get
        {
            return this.shipping_externalField;
        }
        set
        {
            this.shipping_externalField = value;
        }
    }

    /// <remarks/>
    public int range_behavior
    {
        get
        {
            return this.range_behaviorField;
        }
        set
        {
            this.range_behaviorField = value;
        }
    }

    /// <remarks/>
    public int shipping_method
    {
        get
        {
            return this.shipping_methodField;
        }
        set
        {
            this.shipping_methodField = value;
        }
    }

    /// <remarks/>
    public int max_width
    {
        get
        {
            return this.max_widthField;
        }
        set
        {
            this.max_widthField = value;
        }
    }

    /// <remarks/>
    public int max_height
    {
        get
        {
            return this.max_heightField;
        }
        set
        {
            this.max_heightField = value;
        }
    }

    /// <remarks/>
    public int max_depth
    {
        get
        {
            return this.max_depthField;
        }
        set
        {
            this.max_depthField = value;
        }
    }

    /// <remarks/>
    public float max_weight
    {
        get
        {
            return this.max_weightField;
        }
        set
        {
            this.max_weightField = value;
        }
    }

    /// <remarks/>
    public int grade
    {
        get
        {
            return this.gradeField;
        }
        set
        {
            this.gradeField = value;
        }
    }

    /// <remarks/>
    public string external_module_name
    {
        get
        {
            return this.external_module_nameField;
        }
        set
        {
            this.external_module_nameField = value;
        }
    }

    /// <remarks/>
    public int need_range
    {
        get
        {
            return this.need_rangeField;
        }
        set
        {
            this.need_rangeField = value;
        }
    }

    /// <remarks/>
    public int position
    {
        get
        {
            return this.positionField;
        }
        set
        {
            this.positionField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopCarrierLanguage[] delay
    {
        get
        {
            return this.delayField;
        }
        set
        {
            this.delayField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCarrierId_tax_rules_group
{

    private string not_filterableField;

    private int valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string not_filterable
    {
        get
        {
            return this.not_filterableField;
        }
        set
        {
            this.not_filterableField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value
    {
        get
        {
            return this.valueField;
        }
        set
        {
            this.valueField = value;
        }
    }
}
