namespace FacturacionElectronica_Teldanex.Teldanex_FacturaSolicitud {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://teldanex.com.uy/soap/schemas/forms/v1.3/TvntSolFactIp")]
    public class entradaTvntSolFactIp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private entradaTvntSolFactIpGeneral generalField;
        
        private entradaTvntSolFactIpS[] iVAField;
        
        private entradaTvntSolFactIpS2[] opcionalesField;
        
        private entradaTvntSolFactIpS3[] otrosTributosField;
        
        private entradaTvntSolFactIpS4[] comprobantesAsociadosField;
        
        private entradaTvntSolFactIpS5[] periodoAsociadoField;
        
        /// <remarks/>
        public entradaTvntSolFactIpGeneral General {
            get {
                return this.generalField;
            }
            set {
                this.generalField = value;
                this.RaisePropertyChanged("General");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("S", IsNullable=false)]
        public entradaTvntSolFactIpS[] IVA {
            get {
                return this.iVAField;
            }
            set {
                this.iVAField = value;
                this.RaisePropertyChanged("IVA");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("S2", IsNullable=false)]
        public entradaTvntSolFactIpS2[] Opcionales {
            get {
                return this.opcionalesField;
            }
            set {
                this.opcionalesField = value;
                this.RaisePropertyChanged("Opcionales");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("S3", IsNullable=false)]
        public entradaTvntSolFactIpS3[] OtrosTributos {
            get {
                return this.otrosTributosField;
            }
            set {
                this.otrosTributosField = value;
                this.RaisePropertyChanged("OtrosTributos");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("S4", IsNullable=false)]
        public entradaTvntSolFactIpS4[] ComprobantesAsociados {
            get {
                return this.comprobantesAsociadosField;
            }
            set {
                this.comprobantesAsociadosField = value;
                this.RaisePropertyChanged("ComprobantesAsociados");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("S5", IsNullable=false)]
        public entradaTvntSolFactIpS5[] PeriodoAsociado {
            get {
                return this.periodoAsociadoField;
            }
            set {
                this.periodoAsociadoField = value;
                this.RaisePropertyChanged("PeriodoAsociado");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://teldanex.com.uy/soap/schemas/forms/v1.3/TvntSolFactIp")]
    public class entradaTvntSolFactIpGeneral : object, System.ComponentModel.INotifyPropertyChanged {
        
        private entradaTvntSolFactIpGeneralB1 b1Field;
        
        private entradaTvntSolFactIpGeneralB2[] b2Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public entradaTvntSolFactIpGeneralB1 B1 {
            get {
                return this.b1Field;
            }
            set {
                this.b1Field = value;
                this.RaisePropertyChanged("B1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("B2", Order=1)]
        public entradaTvntSolFactIpGeneralB2[] B2 {
            get {
                return this.b2Field;
            }
            set {
                this.b2Field = value;
                this.RaisePropertyChanged("B2");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://teldanex.com.uy/soap/schemas/forms/v1.3/TvntSolFactIp")]
    public class entradaTvntSolFactIpGeneralB1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string empresaField;
        
        private int puntodeVentaField;
        
        private bool puntodeVentaFieldSpecified;
        
        private int tipodeComprobanteField;
        
        private bool tipodeComprobanteFieldSpecified;
        
        private int id_milelioField;
        
        private bool id_milelioFieldSpecified;
        
        private System.DateTime fechadelComprobanteField;
        
        private bool fechadelComprobanteFieldSpecified;
        
        private int codigodedocumentoField;
        
        private bool codigodedocumentoFieldSpecified;
        
        private string nrodeDocumentoField;
        
        private string monedaIDField;
        
        private double monedaCotizacionField;
        
        private bool monedaCotizacionFieldSpecified;
        
        private double impNetoField;
        
        private bool impNetoFieldSpecified;
        
        private double importetotalconceptosquenointegranField;
        
        private bool importetotalconceptosquenointegranFieldSpecified;
        
        private double importeTributoField;
        
        private bool importeTributoFieldSpecified;
        
        private double importeOperacionExentasField;
        
        private bool importeOperacionExentasFieldSpecified;
        
        private double imp_SubTotalField;
        
        private bool imp_SubTotalFieldSpecified;
        
        private double impTotalField;
        
        private bool impTotalFieldSpecified;
        
        private string fechaserviciodesdeField;
        
        private string fechaserviciohastaField;
        
        private string fechaVtoPagoField;
        
        private int conceptodelafacturaField;
        
        private bool conceptodelafacturaFieldSpecified;
        
        private int condicionIVAReceptorField;
        
        private bool condicionIVAReceptorFieldSpecified;
        
        private string observField;
        
        /// <remarks/>
        public string Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
                this.RaisePropertyChanged("Empresa");
            }
        }
        
        /// <remarks/>
        public int PuntodeVenta {
            get {
                return this.puntodeVentaField;
            }
            set {
                this.puntodeVentaField = value;
                this.RaisePropertyChanged("PuntodeVenta");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PuntodeVentaSpecified {
            get {
                return this.puntodeVentaFieldSpecified;
            }
            set {
                this.puntodeVentaFieldSpecified = value;
                this.RaisePropertyChanged("PuntodeVentaSpecified");
            }
        }
        
        /// <remarks/>
        public int TipodeComprobante {
            get {
                return this.tipodeComprobanteField;
            }
            set {
                this.tipodeComprobanteField = value;
                this.RaisePropertyChanged("TipodeComprobante");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TipodeComprobanteSpecified {
            get {
                return this.tipodeComprobanteFieldSpecified;
            }
            set {
                this.tipodeComprobanteFieldSpecified = value;
                this.RaisePropertyChanged("TipodeComprobanteSpecified");
            }
        }
        
        /// <remarks/>
        public int id_milelio {
            get {
                return this.id_milelioField;
            }
            set {
                this.id_milelioField = value;
                this.RaisePropertyChanged("id_milelio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool id_milelioSpecified {
            get {
                return this.id_milelioFieldSpecified;
            }
            set {
                this.id_milelioFieldSpecified = value;
                this.RaisePropertyChanged("id_milelioSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FechadelComprobante {
            get {
                return this.fechadelComprobanteField;
            }
            set {
                this.fechadelComprobanteField = value;
                this.RaisePropertyChanged("FechadelComprobante");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechadelComprobanteSpecified {
            get {
                return this.fechadelComprobanteFieldSpecified;
            }
            set {
                this.fechadelComprobanteFieldSpecified = value;
                this.RaisePropertyChanged("FechadelComprobanteSpecified");
            }
        }
        
        /// <remarks/>
        public int Codigodedocumento {
            get {
                return this.codigodedocumentoField;
            }
            set {
                this.codigodedocumentoField = value;
                this.RaisePropertyChanged("Codigodedocumento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodigodedocumentoSpecified {
            get {
                return this.codigodedocumentoFieldSpecified;
            }
            set {
                this.codigodedocumentoFieldSpecified = value;
                this.RaisePropertyChanged("CodigodedocumentoSpecified");
            }
        }
        
        /// <remarks/>
        public string NrodeDocumento {
            get {
                return this.nrodeDocumentoField;
            }
            set {
                this.nrodeDocumentoField = value;
                this.RaisePropertyChanged("NrodeDocumento");
            }
        }
        
        /// <remarks/>
        public string MonedaID {
            get {
                return this.monedaIDField;
            }
            set {
                this.monedaIDField = value;
                this.RaisePropertyChanged("MonedaID");
            }
        }
        
        /// <remarks/>
        public double MonedaCotizacion {
            get {
                return this.monedaCotizacionField;
            }
            set {
                this.monedaCotizacionField = value;
                this.RaisePropertyChanged("MonedaCotizacion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MonedaCotizacionSpecified {
            get {
                return this.monedaCotizacionFieldSpecified;
            }
            set {
                this.monedaCotizacionFieldSpecified = value;
                this.RaisePropertyChanged("MonedaCotizacionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Imp.Neto")]
        public double ImpNeto {
            get {
                return this.impNetoField;
            }
            set {
                this.impNetoField = value;
                this.RaisePropertyChanged("ImpNeto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImpNetoSpecified {
            get {
                return this.impNetoFieldSpecified;
            }
            set {
                this.impNetoFieldSpecified = value;
                this.RaisePropertyChanged("ImpNetoSpecified");
            }
        }
        
        /// <remarks/>
        public double Importetotalconceptosquenointegran {
            get {
                return this.importetotalconceptosquenointegranField;
            }
            set {
                this.importetotalconceptosquenointegranField = value;
                this.RaisePropertyChanged("Importetotalconceptosquenointegran");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportetotalconceptosquenointegranSpecified {
            get {
                return this.importetotalconceptosquenointegranFieldSpecified;
            }
            set {
                this.importetotalconceptosquenointegranFieldSpecified = value;
                this.RaisePropertyChanged("ImportetotalconceptosquenointegranSpecified");
            }
        }
        
        /// <remarks/>
        public double ImporteTributo {
            get {
                return this.importeTributoField;
            }
            set {
                this.importeTributoField = value;
                this.RaisePropertyChanged("ImporteTributo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImporteTributoSpecified {
            get {
                return this.importeTributoFieldSpecified;
            }
            set {
                this.importeTributoFieldSpecified = value;
                this.RaisePropertyChanged("ImporteTributoSpecified");
            }
        }
        
        /// <remarks/>
        public double ImporteOperacionExentas {
            get {
                return this.importeOperacionExentasField;
            }
            set {
                this.importeOperacionExentasField = value;
                this.RaisePropertyChanged("ImporteOperacionExentas");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImporteOperacionExentasSpecified {
            get {
                return this.importeOperacionExentasFieldSpecified;
            }
            set {
                this.importeOperacionExentasFieldSpecified = value;
                this.RaisePropertyChanged("ImporteOperacionExentasSpecified");
            }
        }
        
        /// <remarks/>
        public double imp_SubTotal {
            get {
                return this.imp_SubTotalField;
            }
            set {
                this.imp_SubTotalField = value;
                this.RaisePropertyChanged("imp_SubTotal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool imp_SubTotalSpecified {
            get {
                return this.imp_SubTotalFieldSpecified;
            }
            set {
                this.imp_SubTotalFieldSpecified = value;
                this.RaisePropertyChanged("imp_SubTotalSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Imp.Total")]
        public double ImpTotal {
            get {
                return this.impTotalField;
            }
            set {
                this.impTotalField = value;
                this.RaisePropertyChanged("ImpTotal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImpTotalSpecified {
            get {
                return this.impTotalFieldSpecified;
            }
            set {
                this.impTotalFieldSpecified = value;
                this.RaisePropertyChanged("ImpTotalSpecified");
            }
        }
        
        /// <remarks/>
        public string Fechaserviciodesde {
            get {
                return this.fechaserviciodesdeField;
            }
            set {
                this.fechaserviciodesdeField = value;
                this.RaisePropertyChanged("Fechaserviciodesde");
            }
        }
        
        /// <remarks/>
        public string Fechaserviciohasta {
            get {
                return this.fechaserviciohastaField;
            }
            set {
                this.fechaserviciohastaField = value;
                this.RaisePropertyChanged("Fechaserviciohasta");
            }
        }
        
        /// <remarks/>
        public string FechaVtoPago {
            get {
                return this.fechaVtoPagoField;
            }
            set {
                this.fechaVtoPagoField = value;
                this.RaisePropertyChanged("FechaVtoPago");
            }
        }
        
        /// <remarks/>
        public int Conceptodelafactura {
            get {
                return this.conceptodelafacturaField;
            }
            set {
                this.conceptodelafacturaField = value;
                this.RaisePropertyChanged("Conceptodelafactura");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConceptodelafacturaSpecified {
            get {
                return this.conceptodelafacturaFieldSpecified;
            }
            set {
                this.conceptodelafacturaFieldSpecified = value;
                this.RaisePropertyChanged("ConceptodelafacturaSpecified");
            }
        }
        
        /// <remarks/>
        public int CondicionIVAReceptor {
            get {
                return this.condicionIVAReceptorField;
            }
            set {
                this.condicionIVAReceptorField = value;
                this.RaisePropertyChanged("CondicionIVAReceptor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CondicionIVAReceptorSpecified {
            get {
                return this.condicionIVAReceptorFieldSpecified;
            }
            set {
                this.condicionIVAReceptorFieldSpecified = value;
                this.RaisePropertyChanged("CondicionIVAReceptorSpecified");
            }
        }
        
        /// <remarks/>
        public string observ {
            get {
                return this.observField;
            }
            set {
                this.observField = value;
                this.RaisePropertyChanged("observ");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
