#pragma warning disable 1591

namespace csAdapter.norlebexWebReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServesSoap", Namespace="http://tempuri.org/")]
    public class WebServes : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public WebServes() {
            this.Url = global::csAdapter.Properties.Settings.Default.csAdapter_norlebexWebReference_WebServes;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InterNetUploadPenson", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InterNetUploadPenson(VisitRecord model) {
            object[] results = this.Invoke("InterNetUploadPenson", new object[] {
                        model});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InterNetUpdatePenson", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InterNetUpdatePenson(string guid) {
            object[] results = this.Invoke("InterNetUpdatePenson", new object[] {
                        guid});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InterNetUploadHeartbeat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InterNetUploadHeartbeat(string termId) {
            object[] results = this.Invoke("InterNetUploadHeartbeat", new object[] {
                        termId});
            return ((bool)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class VisitRecord {
        
        private string guidField;
        
        private string goodtypeField;
        
        private string istfField;
        
        private string danweiidField;
        
        private string momeyField;
        
        private string machineipField;
        
        private int idField;
        
        private string visitorNameField;
        
        private string sexField;
        
        private string nationField;
        
        private string birthdayField;
        
        private string addressField;
        
        private string idCardField;
        
        private string issuingField;

        private byte[] photoField;
        
        private System.Nullable<System.DateTime> validataDateField;
        
        private string remark1Field;
        
        private string remark2Field;
        
        private string remark3Field;
        
        private string remark4Field;
        
        private System.Nullable<System.DateTime> checkInTimeField;
        
        private System.Nullable<System.DateTime> checkOutTimeField;
        
        private string goodsNameField;
        
        private string companyNameField;
        
        private string carNumField;
        
        private string telphoneField;
        
        private string reasonsField;
        
        private string operatorField;
        
        private string visitPensonField;
        
        private int visitorIdField;
        
        public string Guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        public string Goodtype {
            get {
                return this.goodtypeField;
            }
            set {
                this.goodtypeField = value;
            }
        }
        
        public string Istf {
            get {
                return this.istfField;
            }
            set {
                this.istfField = value;
            }
        }
        
        public string Danweiid {
            get {
                return this.danweiidField;
            }
            set {
                this.danweiidField = value;
            }
        }
        
        public string Momey {
            get {
                return this.momeyField;
            }
            set {
                this.momeyField = value;
            }
        }
        
        public string Machineip {
            get {
                return this.machineipField;
            }
            set {
                this.machineipField = value;
            }
        }
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string VisitorName {
            get {
                return this.visitorNameField;
            }
            set {
                this.visitorNameField = value;
            }
        }
        
        public string Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
        
        public string Nation {
            get {
                return this.nationField;
            }
            set {
                this.nationField = value;
            }
        }
        
        public string Birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public string IdCard {
            get {
                return this.idCardField;
            }
            set {
                this.idCardField = value;
            }
        }
        
        public string Issuing {
            get {
                return this.issuingField;
            }
            set {
                this.issuingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ValidataDate {
            get {
                return this.validataDateField;
            }
            set {
                this.validataDateField = value;
            }
        }
        
        public string Remark1 {
            get {
                return this.remark1Field;
            }
            set {
                this.remark1Field = value;
            }
        }
        
        public string Remark2 {
            get {
                return this.remark2Field;
            }
            set {
                this.remark2Field = value;
            }
        }
        
        public string Remark3 {
            get {
                return this.remark3Field;
            }
            set {
                this.remark3Field = value;
            }
        }
        
        public string Remark4 {
            get {
                return this.remark4Field;
            }
            set {
                this.remark4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CheckInTime {
            get {
                return this.checkInTimeField;
            }
            set {
                this.checkInTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CheckOutTime {
            get {
                return this.checkOutTimeField;
            }
            set {
                this.checkOutTimeField = value;
            }
        }
        
        public string GoodsName {
            get {
                return this.goodsNameField;
            }
            set {
                this.goodsNameField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        public string CarNum {
            get {
                return this.carNumField;
            }
            set {
                this.carNumField = value;
            }
        }
        
        public string Telphone {
            get {
                return this.telphoneField;
            }
            set {
                this.telphoneField = value;
            }
        }
        
        public string Reasons {
            get {
                return this.reasonsField;
            }
            set {
                this.reasonsField = value;
            }
        }
        
        public string Operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
        
        public string VisitPenson {
            get {
                return this.visitPensonField;
            }
            set {
                this.visitPensonField = value;
            }
        }
        
        public int VisitorId {
            get {
                return this.visitorIdField;
            }
            set {
                this.visitorIdField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class MachineInfo {
        private string jzidField;
        private int idField;
        private string machineNameField;
        private string organizationField;
        private string machineIpField;
        private string organizationTelField;
        private string machineTypeField;
        private string remarkField;
        private System.Nullable<System.DateTime> onLineTimeField;
        
        public string Jzid {
            get {
                return this.jzidField;
            }
            set {
                this.jzidField = value;
            }
        }
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string MachineName {
            get {
                return this.machineNameField;
            }
            set {
                this.machineNameField = value;
            }
        }
        
        public string Organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
            }
        }
        
        public string MachineIp {
            get {
                return this.machineIpField;
            }
            set {
                this.machineIpField = value;
            }
        }
        
        public string OrganizationTel {
            get {
                return this.organizationTelField;
            }
            set {
                this.organizationTelField = value;
            }
        }
        
        public string MachineType {
            get {
                return this.machineTypeField;
            }
            set {
                this.machineTypeField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> OnLineTime {
            get {
                return this.onLineTimeField;
            }
            set {
                this.onLineTimeField = value;
            }
        }
    }
}

#pragma warning restore 1591
