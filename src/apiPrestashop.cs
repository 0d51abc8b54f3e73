/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.example.org/apiPrestashop")]
[System.Runtime.InteropServices.ComVisible(false)]
public enum TAtributoTipo {

    /// <remarks/>
    color,

    /// <remarks/>
    radio,

    /// <remarks/>
    select,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.example.org/apiPrestashop")]
[System.Runtime.InteropServices.ComVisible(false)]
public enum TImagenTipo {

    /// <remarks/>
    products,

    /// <remarks/>
    categories,
}
