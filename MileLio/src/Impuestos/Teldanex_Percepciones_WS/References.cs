namespace MileLio.Impuestos.Teldanex_Percepciones_WS {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://teldanex.com.uy/soap/schemas/sim/v1.3/RJConsPIBR")]
    public partial class entradaRJConsPIBR : object, System.ComponentModel.INotifyPropertyChanged {
        
        private entradaRJConsPIBRPIBR pIBRField;
        
        /// <remarks/>
        public entradaRJConsPIBRPIBR PIBR {
            get {
                return this.pIBRField;
            }
            set {
                this.pIBRField = value;
                this.RaisePropertyChanged("PIBR");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://teldanex.com.uy/soap/schemas/sim/v1.3/RJConsPIBR")]
    public partial class entradaRJConsPIBRPIBR : object, System.ComponentModel.INotifyPropertyChanged {
        
        private entradaRJConsPIBRPIBRCliente clienteField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public entradaRJConsPIBRPIBRCliente Cliente {
            get {
                return this.clienteField;
            }
            set {
                this.clienteField = value;
                this.RaisePropertyChanged("Cliente");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://teldanex.com.uy/soap/schemas/sim/v1.3/RJConsPIBR")]
    public partial class entradaRJConsPIBRPIBRCliente : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigoTitularField;
        
        private System.DateTime fechaField;
        
        private bool fechaFieldSpecified;
        
        private string numeroDGIField;
        
        private string codigoDepartamentoField;
        
        private double importeNetoField;
        
        private bool importeNetoFieldSpecified;
        
        /// <remarks/>
        public string CodigoTitular {
            get {
                return this.codigoTitularField;
            }
            set {
                this.codigoTitularField = value;
                this.RaisePropertyChanged("CodigoTitular");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
                this.RaisePropertyChanged("Fecha");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaSpecified {
            get {
                return this.fechaFieldSpecified;
            }
            set {
                this.fechaFieldSpecified = value;
                this.RaisePropertyChanged("FechaSpecified");
            }
        }
        
        /// <remarks/>
        public string NumeroDGI {
            get {
                return this.numeroDGIField;
            }
            set {
                this.numeroDGIField = value;
                this.RaisePropertyChanged("NumeroDGI");
            }
        }
        
        /// <remarks/>
        public string CodigoDepartamento {
            get {
                return this.codigoDepartamentoField;
            }
            set {
                this.codigoDepartamentoField = value;
                this.RaisePropertyChanged("CodigoDepartamento");
            }
        }
        
        /// <remarks/>
        public double ImporteNeto {
            get {
                return this.importeNetoField;
            }
            set {
                this.importeNetoField = value;
                this.RaisePropertyChanged("ImporteNeto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImporteNetoSpecified {
            get {
                return this.importeNetoFieldSpecified;
            }
            set {
                this.importeNetoFieldSpecified = value;
                this.RaisePropertyChanged("ImporteNetoSpecified");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://teldanex.com.uy/soap/schemas/sim/v1.3/RJConsPIBR")]
    public partial class salidaR_RJConsPIBR : object, System.ComponentModel.INotifyPropertyChanged {
        
        private salidaR_RJConsPIBRR_PIBR r_PIBRField;
        
        /// <remarks/>
        public salidaR_RJConsPIBRR_PIBR R_PIBR {
            get {
                return this.r_PIBRField;
            }
            set {
                this.r_PIBRField = value;
                this.RaisePropertyChanged("R_PIBR");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://teldanex.com.uy/soap/schemas/sim/v1.3/RJConsPIBR")]
    public partial class salidaR_RJConsPIBRR_PIBR : object, System.ComponentModel.INotifyPropertyChanged {
        
        private salidaR_RJConsPIBRR_PIBRR_Cliente r_ClienteField;
        
        private salidaR_RJConsPIBRR_PIBRR_PIBR_1[] r_PIBR_1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public salidaR_RJConsPIBRR_PIBRR_Cliente R_Cliente {
            get {
                return this.r_ClienteField;
            }
            set {
                this.r_ClienteField = value;
                this.RaisePropertyChanged("R_Cliente");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("R_PIBR_1", Order=1)]
        public salidaR_RJConsPIBRR_PIBRR_PIBR_1[] R_PIBR_1 {
            get {
                return this.r_PIBR_1Field;
            }
            set {
                this.r_PIBR_1Field = value;
                this.RaisePropertyChanged("R_PIBR_1");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://teldanex.com.uy/soap/schemas/sim/v1.3/RJConsPIBR")]
    public partial class salidaR_RJConsPIBRR_PIBRR_Cliente : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string r_CodigoTitularField;
        
        private System.DateTime r_FechaField;
        
        private bool r_FechaFieldSpecified;
        
        private string r_NombreTitularField;
        
        private string r_CodigodeSucursaldelaEmpresaField;
        
        private string r_NumeroDGIField;
        
        private double r_TipoCambioMovimientoField;
        
        private bool r_TipoCambioMovimientoFieldSpecified;
        
        private string r_CodigoDepartamentoField;
        
        private double r_ImporteNetoField;
        
        private bool r_ImporteNetoFieldSpecified;
        
        /// <remarks/>
        public string R_CodigoTitular {
            get {
                return this.r_CodigoTitularField;
            }
            set {
                this.r_CodigoTitularField = value;
                this.RaisePropertyChanged("R_CodigoTitular");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime R_Fecha {
            get {
                return this.r_FechaField;
            }
            set {
                this.r_FechaField = value;
                this.RaisePropertyChanged("R_Fecha");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool R_FechaSpecified {
            get {
                return this.r_FechaFieldSpecified;
            }
            set {
                this.r_FechaFieldSpecified = value;
                this.RaisePropertyChanged("R_FechaSpecified");
            }
        }
        
        /// <remarks/>
        public string R_NombreTitular {
            get {
                return this.r_NombreTitularField;
            }
            set {
                this.r_NombreTitularField = value;
                this.RaisePropertyChanged("R_NombreTitular");
            }
        }
        
        /// <remarks/>
        public string R_CodigodeSucursaldelaEmpresa {
            get {
                return this.r_CodigodeSucursaldelaEmpresaField;
            }
            set {
                this.r_CodigodeSucursaldelaEmpresaField = value;
                this.RaisePropertyChanged("R_CodigodeSucursaldelaEmpresa");
            }
        }
        
        /// <remarks/>
        public string R_NumeroDGI {
            get {
                return this.r_NumeroDGIField;
            }
            set {
                this.r_NumeroDGIField = value;
                this.RaisePropertyChanged("R_NumeroDGI");
            }
        }
        
        /// <remarks/>
        public double R_TipoCambioMovimiento {
            get {
                return this.r_TipoCambioMovimientoField;
            }
            set {
                this.r_TipoCambioMovimientoField = value;
                this.RaisePropertyChanged("R_TipoCambioMovimiento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool R_TipoCambioMovimientoSpecified {
            get {
                return this.r_TipoCambioMovimientoFieldSpecified;
            }
            set {
                this.r_TipoCambioMovimientoFieldSpecified = value;
                this.RaisePropertyChanged("R_TipoCambioMovimientoSpecified");
            }
        }
        
        /// <remarks/>
        public string R_CodigoDepartamento {
            get {
                return this.r_CodigoDepartamentoField;
            }
            set {
                this.r_CodigoDepartamentoField = value;
                this.RaisePropertyChanged("R_CodigoDepartamento");
            }
        }
        
        /// <remarks/>
        public double R_ImporteNeto {
            get {
                return this.r_ImporteNetoField;
            }
            set {
                this.r_ImporteNetoField = value;
                this.RaisePropertyChanged("R_ImporteNeto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool R_ImporteNetoSpecified {
            get {
                return this.r_ImporteNetoFieldSpecified;
            }
            set {
                this.r_ImporteNetoFieldSpecified = value;
                this.RaisePropertyChanged("R_ImporteNetoSpecified");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://teldanex.com.uy/soap/schemas/sim/v1.3/RJConsPIBR")]
    public partial class salidaR_RJConsPIBRR_PIBRR_PIBR_1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string r_TipoImpField;
        
        private string r_ProvField;
        
        private string r_CuentaField;
        
        private int r_TasaField;
        
        private bool r_TasaFieldSpecified;
        
        private double r_PorcPercepIBField;
        
        private double r_PercepcionMNField;
        
        private double r_ImpNetoMNField;
        
        private bool r_ImpNetoMNFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("R_TipoImp.")]
        public string R_TipoImp {
            get {
                return this.r_TipoImpField;
            }
            set {
                this.r_TipoImpField = value;
                this.RaisePropertyChanged("R_TipoImp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("R_Prov.")]
        public string R_Prov {
            get {
                return this.r_ProvField;
            }
            set {
                this.r_ProvField = value;
                this.RaisePropertyChanged("R_Prov");
            }
        }
        
        /// <remarks/>
        public string R_Cuenta {
            get {
                return this.r_CuentaField;
            }
            set {
                this.r_CuentaField = value;
                this.RaisePropertyChanged("R_Cuenta");
            }
        }
        
        /// <remarks/>
        public int R_Tasa {
            get {
                return this.r_TasaField;
            }
            set {
                this.r_TasaField = value;
                this.RaisePropertyChanged("R_Tasa");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool R_TasaSpecified {
            get {
                return this.r_TasaFieldSpecified;
            }
            set {
                this.r_TasaFieldSpecified = value;
                this.RaisePropertyChanged("R_TasaSpecified");
            }
        }
        
        /// <remarks/>
        public double R_PorcPercepIB {
            get {
                return this.r_PorcPercepIBField;
            }
            set {
                this.r_PorcPercepIBField = value;
                this.RaisePropertyChanged("R_PorcPercepIB");
            }
        }
        
        /// <remarks/>
        public double R_PercepcionMN {
            get {
                return this.r_PercepcionMNField;
            }
            set {
                this.r_PercepcionMNField = value;
                this.RaisePropertyChanged("R_PercepcionMN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("R_Imp.NetoMN")]
        public double R_ImpNetoMN {
            get {
                return this.r_ImpNetoMNField;
            }
            set {
                this.r_ImpNetoMNField = value;
                this.RaisePropertyChanged("R_ImpNetoMN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool R_ImpNetoMNSpecified {
            get {
                return this.r_ImpNetoMNFieldSpecified;
            }
            set {
                this.r_ImpNetoMNFieldSpecified = value;
                this.RaisePropertyChanged("R_ImpNetoMNSpecified");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class simularRequest {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RJConsPIBR", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://teldanex.com.uy/soap/schemas/sim/v1.3/RJConsPIBR", Order=0)]
        public entradaRJConsPIBR[] simular;
        
        public simularRequest() {
        }
        
        public simularRequest(entradaRJConsPIBR[] simular) {
            this.simular = simular;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class simularResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("R_RJConsPIBR", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://teldanex.com.uy/soap/schemas/sim/v1.3/RJConsPIBR", Order=0)]
        public salidaR_RJConsPIBR[] simularReturn;
        
        public simularResponse() {
        }
        
        public simularResponse(salidaR_RJConsPIBR[] simularReturn) {
            this.simularReturn = simularReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://teldanex.com.uy/soap/services/sim/v1.3/RJConsPIBR", ConfigurationName="Teldanex_Percepciones_WS.RJConsPIBRPortType")]
    public interface RJConsPIBRPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MileLio.Impuestos.Teldanex_Percepciones_WS.simularResponse simular(MileLio.Impuestos.Teldanex_Percepciones_WS.simularRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<MileLio.Impuestos.Teldanex_Percepciones_WS.simularResponse> simularAsync(MileLio.Impuestos.Teldanex_Percepciones_WS.simularRequest request);
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RJConsPIBRPortTypeClient : System.ServiceModel.ClientBase<MileLio.Impuestos.Teldanex_Percepciones_WS.RJConsPIBRPortType>, MileLio.Impuestos.Teldanex_Percepciones_WS.RJConsPIBRPortType {
        
        public RJConsPIBRPortTypeClient() {
        }
        
        public RJConsPIBRPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RJConsPIBRPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RJConsPIBRPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RJConsPIBRPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MileLio.Impuestos.Teldanex_Percepciones_WS.simularResponse MileLio.Impuestos.Teldanex_Percepciones_WS.RJConsPIBRPortType.simular(MileLio.Impuestos.Teldanex_Percepciones_WS.simularRequest request) {
            return base.Channel.simular(request);
        }
        
        public MileLio.Impuestos.Teldanex_Percepciones_WS.salidaR_RJConsPIBR[] simular(MileLio.Impuestos.Teldanex_Percepciones_WS.entradaRJConsPIBR[] simular1) {
            MileLio.Impuestos.Teldanex_Percepciones_WS.simularRequest inValue = new MileLio.Impuestos.Teldanex_Percepciones_WS.simularRequest();
            inValue.simular = simular1;
            MileLio.Impuestos.Teldanex_Percepciones_WS.simularResponse retVal = ((MileLio.Impuestos.Teldanex_Percepciones_WS.RJConsPIBRPortType)(this)).simular(inValue);
            return retVal.simularReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MileLio.Impuestos.Teldanex_Percepciones_WS.simularResponse> MileLio.Impuestos.Teldanex_Percepciones_WS.RJConsPIBRPortType.simularAsync(MileLio.Impuestos.Teldanex_Percepciones_WS.simularRequest request) {
            return base.Channel.simularAsync(request);
        }
        
        public System.Threading.Tasks.Task<MileLio.Impuestos.Teldanex_Percepciones_WS.simularResponse> simularAsync(MileLio.Impuestos.Teldanex_Percepciones_WS.entradaRJConsPIBR[] simular) {
            MileLio.Impuestos.Teldanex_Percepciones_WS.simularRequest inValue = new MileLio.Impuestos.Teldanex_Percepciones_WS.simularRequest();
            inValue.simular = simular;
            return ((MileLio.Impuestos.Teldanex_Percepciones_WS.RJConsPIBRPortType)(this)).simularAsync(inValue);
        }
    }
}
