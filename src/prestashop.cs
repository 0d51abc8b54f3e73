using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System;
using ApiPrestashop;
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopConfigurations
{

    private prestashopConfigurationsConfiguration[] configurationField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("configuration")]
    public prestashopConfigurationsConfiguration[] configuration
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopConfigurationsConfiguration
{

    private string idField;

    private string valueField;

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
    public string value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopOrder_detail
{

    private int id_customizationField;

    private float unit_price_tax_inclField;

    private float unit_price_tax_exclField;

    private prestashopOrder_detailAssociations associationsField;

    /// <remarks/>
    public int id_customization
    {
        get
        {
            return this.id_customizationField;
        }
        set
        {
            this.id_customizationField = value;
        }
    }

    /// <remarks/>
    public float unit_price_tax_incl
    {
        get
        {
            return this.unit_price_tax_inclField;
        }
        set
        {
            this.unit_price_tax_inclField = value;
        }
    }

    /// <remarks/>
    public float unit_price_tax_excl
    {
        get
        {
            return this.unit_price_tax_exclField;
        }
        set
        {
            this.unit_price_tax_exclField = value;
        }
    }

    /// <remarks/>
    public prestashopOrder_detailAssociations associations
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopOrder_detailAssociations
{

    private prestashopOrder_detailAssociationsTaxes taxesField;

    /// <remarks/>
    public prestashopOrder_detailAssociationsTaxes taxes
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopOrder_detailAssociationsTaxes
{

    private prestashopOrder_detailAssociationsTaxesTax taxField;

    /// <remarks/>
    public prestashopOrder_detailAssociationsTaxesTax tax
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopOrder_detailAssociationsTaxesTax
{

    private int idField;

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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopProduct_feature_value
{

    private int? idField;

    private prestashopProduct_feature_valueId_feature id_featureField;

    private int customField;

    private prestashopProduct_feature_valueLanguage[] valueField;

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
    public prestashopProduct_feature_valueId_feature id_feature
    {
        get
        {
            return this.id_featureField;
        }
        set
        {
            this.id_featureField = value;
        }
    }

    /// <remarks/>
    public int custom
    {
        get
        {
            return this.customField;
        }
        set
        {
            this.customField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopProduct_feature_valueLanguage[] value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopProduct_feature_valueId_feature
{

    private int valueField;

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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopProduct_feature_valueLanguage
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopProduct_feature
{

    private int? idField;

    private prestashopProduct_featureLanguage[] nameField;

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
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopProduct_featureLanguage[] name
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
public class prestashopProduct_featureLanguage
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopConfiguration
{

    private int idField;

    private string nameField;

    private string valueField;

    private System.Xml.XmlElement[] anyField;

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
    public string value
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

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any
    {
        get
        {
            return this.anyField;
        }
        set
        {
            this.anyField = value;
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
public class prestashopCustomer
{

    private int idField;

    private prestashopCustomerId_default_group id_default_groupField;

    private string lastnameField;

    private string firstnameField;

    private string emailField;

    private string noteField;

    private int activeField;

    private string date_updField;

    private prestashopCustomerAssociations associationsField;

    private System.Xml.XmlElement[] anyField;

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
    public prestashopCustomerId_default_group id_default_group
    {
        get
        {
            return this.id_default_groupField;
        }
        set
        {
            this.id_default_groupField = value;
        }
    }

    /// <remarks/>
    public string lastname
    {
        get
        {
            return this.lastnameField;
        }
        set
        {
            this.lastnameField = value;
        }
    }

    /// <remarks/>
    public string firstname
    {
        get
        {
            return this.firstnameField;
        }
        set
        {
            this.firstnameField = value;
        }
    }

    /// <remarks/>
    public string email
    {
        get
        {
            return this.emailField;
        }
        set
        {
            this.emailField = value;
        }
    }

    /// <remarks/>
    public string note
    {
        get
        {
            return this.noteField;
        }
        set
        {
            this.noteField = value;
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
    public prestashopCustomerAssociations associations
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

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any
    {
        get
        {
            return this.anyField;
        }
        set
        {
            this.anyField = value;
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
public class prestashopCustomerId_default_group
{

    private int valueField;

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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCustomerAssociations
{

    private prestashopCustomerAssociationsGroups groupsField;

    /// <remarks/>
    public prestashopCustomerAssociationsGroups groups
    {
        get
        {
            return this.groupsField;
        }
        set
        {
            this.groupsField = value;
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
public class prestashopCustomerAssociationsGroups
{

    private prestashopCustomerAssociationsGroupsGroup[] groupField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("group")]
    public prestashopCustomerAssociationsGroupsGroup[] group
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCustomerAssociationsGroupsGroup
{

    private int idField;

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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopZone
{

    private int idField;

    private string nameField;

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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopAddress
{

    private int idField;

    private int? id_customerField;

    private int? id_countryField;

    private int? id_stateField;

    private string address1Field;

    private string address2Field;

    private string postcodeField;

    private string cityField;

    private string phoneField;

    private string phone_mobileField;

    private string dniField;

    private string vat_numberField;

    private string date_updField;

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
    public int? id_customer
    {
        get
        {
            return this.id_customerField;
        }
        set
        {
            this.id_customerField = value;
        }
    }

    /// <remarks/>
    public int? id_country
    {
        get
        {
            return this.id_countryField;
        }
        set
        {
            this.id_countryField = value;
        }
    }

    /// <remarks/>
    public int? id_state
    {
        get
        {
            return this.id_stateField;
        }
        set
        {
            this.id_stateField = value;
        }
    }

    /// <remarks/>
    public string address1
    {
        get
        {
            return this.address1Field;
        }
        set
        {
            this.address1Field = value;
        }
    }

    /// <remarks/>
    public string address2
    {
        get
        {
            return this.address2Field;
        }
        set
        {
            this.address2Field = value;
        }
    }

    /// <remarks/>
    public string postcode
    {
        get
        {
            return this.postcodeField;
        }
        set
        {
            this.postcodeField = value;
        }
    }

    /// <remarks/>
    public string city
    {
        get
        {
            return this.cityField;
        }
        set
        {
            this.cityField = value;
        }
    }

    /// <remarks/>
    public string phone
    {
        get
        {
            return this.phoneField;
        }
        set
        {
            this.phoneField = value;
        }
    }

    /// <remarks/>
    public string phone_mobile
    {
        get
        {
            return this.phone_mobileField;
        }
        set
        {
            this.phone_mobileField = value;
        }
    }

    /// <remarks/>
    public string dni
    {
        get
        {
            return this.dniField;
        }
        set
        {
            this.dniField = value;
        }
    }

    /// <remarks/>
    public string vat_number
    {
        get
        {
            return this.vat_numberField;
        }
        set
        {
            this.vat_numberField = value;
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCategory
{

    private int? idField;

    private int? id_parentField;

    private int activeField;

    private int id_shop_defaultField;

    private int is_root_categoryField;

    private string date_addField;

    private prestashopCategoryLanguage[] nameField;

    private prestashopCategoryLanguage1[] link_rewriteField;

    private prestashopCategoryLanguage2[] descriptionField;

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
    public int? id_parent
    {
        get
        {
            return this.id_parentField;
        }
        set
        {
            this.id_parentField = value;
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
    public int id_shop_default
    {
        get
        {
            return this.id_shop_defaultField;
        }
        set
        {
            this.id_shop_defaultField = value;
        }
    }

    /// <remarks/>
    public int is_root_category
    {
        get
        {
            return this.is_root_categoryField;
        }
        set
        {
            this.is_root_categoryField = value;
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
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopCategoryLanguage[] name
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
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopCategoryLanguage1[] link_rewrite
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
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopCategoryLanguage2[] description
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCategoryLanguage
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCategoryLanguage1
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCategoryLanguage2
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCombination
{

    private string idField;

    private prestashopCombinationId_product id_productField;

    private int quantityField;

    private float priceField;

    private string default_onField;

    private int low_stock_alertField;

    private prestashopCombinationAssociations associationsField;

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
    public prestashopCombinationId_product id_product
    {
        get
        {
            return this.id_productField;
        }
        set
        {
            this.id_productField = value;
        }
    }

    /// <remarks/>
    public int quantity
    {
        get
        {
            return this.quantityField;
        }
        set
        {
            this.quantityField = value;
        }
    }

    /// <remarks/>
    public float price
    {
        get
        {
            return this.priceField;
        }
        set
        {
            this.priceField = value;
        }
    }

    /// <remarks/>
    public string default_on
    {
        get
        {
            return this.default_onField;
        }
        set
        {
            this.default_onField = value;
        }
    }

    /// <remarks/>
    public int low_stock_alert
    {
        get
        {
            return this.low_stock_alertField;
        }
        set
        {
            this.low_stock_alertField = value;
        }
    }

    /// <remarks/>
    public prestashopCombinationAssociations associations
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCombinationId_product
{

    private string valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCombinationAssociations
{

    private prestashopCombinationAssociationsProduct_option_values product_option_valuesField;

    /// <remarks/>
    public prestashopCombinationAssociationsProduct_option_values product_option_values
    {
        get
        {
            return this.product_option_valuesField;
        }
        set
        {
            this.product_option_valuesField = value;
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
public class prestashopCombinationAssociationsProduct_option_values
{

    private string nodeTypeField;

    private prestashopCombinationAssociationsProduct_option_valuesProduct_option_value[] product_option_valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string nodeType
    {
        get
        {
            return this.nodeTypeField;
        }
        set
        {
            this.nodeTypeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("product_option_value")]
    public prestashopCombinationAssociationsProduct_option_valuesProduct_option_value[] product_option_value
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCombinationAssociationsProduct_option_valuesProduct_option_value
{

    private string idField;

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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCountry
{

    private int idField;

    private int? id_zoneField;

    private prestashopCountryLanguage[] nameField;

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
    public int? id_zone
    {
        get
        {
            return this.id_zoneField;
        }
        set
        {
            this.id_zoneField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopCountryLanguage[] name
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
public class prestashopCountryLanguage
{

    private string valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopErrors
{

    private prestashopErrorsError errorField;

    /// <remarks/>
    public prestashopErrorsError error
    {
        get
        {
            return this.errorField;
        }
        set
        {
            this.errorField = value;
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
public class prestashopErrorsError
{

    private int codeField;

    private string messageField;

    /// <remarks/>
    public int code
    {
        get
        {
            return this.codeField;
        }
        set
        {
            this.codeField = value;
        }
    }

    /// <remarks/>
    public string message
    {
        get
        {
            return this.messageField;
        }
        set
        {
            this.messageField = value;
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
public class prestashopGroup
{

    private int? idField;

    private string price_display_methodField;

    private string show_pricesField;

    private string date_addField;

    private prestashopGroupLanguage[] nameField;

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
    public string price_display_method
    {
        get
        {
            return this.price_display_methodField;
        }
        set
        {
            this.price_display_methodField = value;
        }
    }

    /// <remarks/>
    public string show_prices
    {
        get
        {
            return this.show_pricesField;
        }
        set
        {
            this.show_pricesField = value;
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
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopGroupLanguage[] name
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
public class prestashopGroupLanguage
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopImage
{

    private string idField;

    private string id_productField;

    private prestashopImageDeclination[] declinationField;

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
    public string id_product
    {
        get
        {
            return this.id_productField;
        }
        set
        {
            this.id_productField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("declination")]
    public prestashopImageDeclination[] declination
    {
        get
        {
            return this.declinationField;
        }
        set
        {
            this.declinationField = value;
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
public class prestashopImageDeclination
{

    private string idField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopContent
{
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopOrder_history
{

    private int? idField;

    private prestashopOrder_historyId_order id_orderField;

    private prestashopOrder_historyId_order_state id_order_stateField;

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
    public prestashopOrder_historyId_order id_order
    {
        get
        {
            return this.id_orderField;
        }
        set
        {
            this.id_orderField = value;
        }
    }

    /// <remarks/>
    public prestashopOrder_historyId_order_state id_order_state
    {
        get
        {
            return this.id_order_stateField;
        }
        set
        {
            this.id_order_stateField = value;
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
public class prestashopOrder_historyId_order
{

    private int valueField;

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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopOrder_historyId_order_state
{

    private int valueField;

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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopOrder
{

    private int? idField;

    private int? id_address_deliveryField;

    private int? id_address_invoiceField;

    private int? id_customerField;

    private int? id_carrierField;

    private string paymentField;

    private string referenceField;

    private string gift_messageField;

    private string date_addField;

    private string date_updField;

    private float total_discountsField;

    private float total_discounts_tax_inclField;

    private float total_paid_tax_inclField;

    private float total_paid_tax_exclField;

    private float total_shippingField;

    private float total_shipping_tax_exclField;

    private float carrier_tax_rateField;

    private prestashopOrderAssociations associationsField;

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
    public int? id_address_delivery
    {
        get
        {
            return this.id_address_deliveryField;
        }
        set
        {
            this.id_address_deliveryField = value;
        }
    }

    /// <remarks/>
    public int? id_address_invoice
    {
        get
        {
            return this.id_address_invoiceField;
        }
        set
        {
            this.id_address_invoiceField = value;
        }
    }

    /// <remarks/>
    public int? id_customer
    {
        get
        {
            return this.id_customerField;
        }
        set
        {
            this.id_customerField = value;
        }
    }

    /// <remarks/>
    public int? id_carrier
    {
        get
        {
            return this.id_carrierField;
        }
        set
        {
            this.id_carrierField = value;
        }
    }

    /// <remarks/>
    public string payment
    {
        get
        {
            return this.paymentField;
        }
        set
        {
            this.paymentField = value;
        }
    }

    /// <remarks/>
    public string reference
    {
        get
        {
            return this.referenceField;
        }
        set
        {
            this.referenceField = value;
        }
    }

    /// <remarks/>
    public string gift_message
    {
        get
        {
            return this.gift_messageField;
        }
        set
        {
            this.gift_messageField = value;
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
    public float total_discounts
    {
        get
        {
            return this.total_discountsField;
        }
        set
        {
            this.total_discountsField = value;
        }
    }

    /// <remarks/>
    public float total_discounts_tax_incl
    {
        get
        {
            return this.total_discounts_tax_inclField;
        }
        set
        {
            this.total_discounts_tax_inclField = value;
        }
    }

    /// <remarks/>
    public float total_paid_tax_incl
    {
        get
        {
            return this.total_paid_tax_inclField;
        }
        set
        {
            this.total_paid_tax_inclField = value;
        }
    }

    /// <remarks/>
    public float total_paid_tax_excl
    {
        get
        {
            return this.total_paid_tax_exclField;
        }
        set
        {
            this.total_paid_tax_exclField = value;
        }
    }

    /// <remarks/>
    public float total_shipping
    {
        get
        {
            return this.total_shippingField;
        }
        set
        {
            this.total_shippingField = value;
        }
    }

    /// <remarks/>
    public float total_shipping_tax_excl
    {
        get
        {
            return this.total_shipping_tax_exclField;
        }
        set
        {
            this.total_shipping_tax_exclField = value;
        }
    }

    /// <remarks/>
    public float carrier_tax_rate
    {
        get
        {
            return this.carrier_tax_rateField;
        }
        set
        {
            this.carrier_tax_rateField = value;
        }
    }

    /// <remarks/>
    public prestashopOrderAssociations associations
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopOrderAssociations
{

    private prestashopOrderAssociationsOrder_rows order_rowsField;

    /// <remarks/>
    public prestashopOrderAssociationsOrder_rows order_rows
    {
        get
        {
            return this.order_rowsField;
        }
        set
        {
            this.order_rowsField = value;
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
public class prestashopOrderAssociationsOrder_rows
{

    private prestashopOrderAssociationsOrder_rowsOrder_row[] order_rowField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("order_row")]
    public prestashopOrderAssociationsOrder_rowsOrder_row[] order_row
    {
        get
        {
            return this.order_rowField;
        }
        set
        {
            this.order_rowField = value;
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
public class prestashopProduct_option
{

    private int? idField;

    private string is_color_groupField;

    private string group_typeField;

    private prestashopProduct_optionLanguage[] nameField;

    private prestashopProduct_optionLanguage1[] public_nameField;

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
    public string is_color_group
    {
        get
        {
            return this.is_color_groupField;
        }
        set
        {
            this.is_color_groupField = value;
        }
    }

    /// <remarks/>
    public string group_type
    {
        get
        {
            return this.group_typeField;
        }
        set
        {
            this.group_typeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopProduct_optionLanguage[] name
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
    [System.Xml.Serialization.XmlArrayItemAttribute("language", IsNullable = false)]
    public prestashopProduct_optionLanguage1[] public_name
    {
        get
        {
            return this.public_nameField;
        }
        set
        {
            this.public_nameField = value;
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
public class prestashopProduct_optionLanguage
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopProduct_optionLanguage1
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopProduct_option_value
{

    private string idField;

    private string id_attribute_groupField;

    private string colorField;

    private string positionField;

    private prestashopProduct_option_valueLanguage[] nameField;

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
    public string id_attribute_group
    {
        get
        {
            return this.id_attribute_groupField;
        }
        set
        {
            this.id_attribute_groupField = value;
        }
    }

    /// <remarks/>
    public string color
    {
        get
        {
            return this.colorField;
        }
        set
        {
            this.colorField = value;
        }
    }

    /// <remarks/>
    public string position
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
    public prestashopProduct_option_valueLanguage[] name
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
public class prestashopProduct_option_valueLanguage
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopSpecific_price
{

    private int? idField;

    private prestashopSpecific_priceId_product id_productField;

    private prestashopSpecific_priceId_group id_groupField;

    private float priceField;

    private int from_quantityField;

    private int reduction_taxField;

    private string reduction_typeField;

    private string fromField;

    private string toField;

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
    public prestashopSpecific_priceId_product id_product
    {
        get
        {
            return this.id_productField;
        }
        set
        {
            this.id_productField = value;
        }
    }

    /// <remarks/>
    public prestashopSpecific_priceId_group id_group
    {
        get
        {
            return this.id_groupField;
        }
        set
        {
            this.id_groupField = value;
        }
    }

    /// <remarks/>
    public float price
    {
        get
        {
            return this.priceField;
        }
        set
        {
            this.priceField = value;
        }
    }

    /// <remarks/>
    public int from_quantity
    {
        get
        {
            return this.from_quantityField;
        }
        set
        {
            this.from_quantityField = value;
        }
    }

    /// <remarks/>
    public int reduction_tax
    {
        get
        {
            return this.reduction_taxField;
        }
        set
        {
            this.reduction_taxField = value;
        }
    }

    /// <remarks/>
    public string reduction_type
    {
        get
        {
            return this.reduction_typeField;
        }
        set
        {
            this.reduction_typeField = value;
        }
    }

    /// <remarks/>
    public string from
    {
        get
        {
            return this.fromField;
        }
        set
        {
            this.fromField = value;
        }
    }

    /// <remarks/>
    public string to
    {
        get
        {
            return this.toField;
        }
        set
        {
            this.toField = value;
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
public class prestashopSpecific_priceId_product
{

    private int valueField;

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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopSpecific_priceId_group
{

    private int valueField;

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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopState
{

    private int? idField;

    private string nameField;

    /// <remarks/>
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopStock_available
{

    private int? idField;

    private prestashopStock_availableId_product id_productField;

    private int id_product_attributeField;

    private prestashopStock_availableId_shop id_shopField;

    private float quantityField;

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
    public prestashopStock_availableId_product id_product
    {
        get
        {
            return this.id_productField;
        }
        set
        {
            this.id_productField = value;
        }
    }

    /// <remarks/>
    public int id_product_attribute
    {
        get
        {
            return this.id_product_attributeField;
        }
        set
        {
            this.id_product_attributeField = value;
        }
    }

    /// <remarks/>
    public prestashopStock_availableId_shop id_shop
    {
        get
        {
            return this.id_shopField;
        }
        set
        {
            this.id_shopField = value;
        }
    }

    /// <remarks/>
    public float quantity
    {
        get
        {
            return this.quantityField;
        }
        set
        {
            this.quantityField = value;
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
public class prestashopStock_availableId_product
{

    private int valueField;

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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopStock_availableId_shop
{

    private int valueField;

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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopTax_rule
{

    private int? idField;

    private prestashopTax_ruleId_tax_rules_group id_tax_rules_groupField;

    private int id_stateField;

    private prestashopTax_ruleId_country id_countryField;

    private int id_taxField;

    private string descriptionField;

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
    public prestashopTax_ruleId_tax_rules_group id_tax_rules_group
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
    public int id_state
    {
        get
        {
            return this.id_stateField;
        }
        set
        {
            this.id_stateField = value;
        }
    }

    /// <remarks/>
    public prestashopTax_ruleId_country id_country
    {
        get
        {
            return this.id_countryField;
        }
        set
        {
            this.id_countryField = value;
        }
    }

    /// <remarks/>
    public int id_tax
    {
        get
        {
            return this.id_taxField;
        }
        set
        {
            this.id_taxField = value;
        }
    }

    /// <remarks/>
    public string description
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopTax_ruleId_tax_rules_group
{

    private int valueField;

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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopTax_ruleId_country
{

    private int valueField;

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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopTax_rule_group
{

    private int? idField;

    private string nameField;

    private int activeField;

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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopManufacturerLink_rewrite
{
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopManufacturerLanguage
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopManufacturerLanguage1
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopManufacturerLanguage2
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopManufacturerLanguage3
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopManufacturerLanguage4
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopManufacturerAddresses
{
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopProductsProduct
{

    private string idField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopTaxLanguage
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class prestashopCarrierLanguage
{

    private int idField;

    private bool idFieldSpecified;

    private string valueField;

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
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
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
