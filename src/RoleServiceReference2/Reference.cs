namespace RoleServiceApp.RoleServiceReference2 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Designation", Namespace="http://schemas.datacontract.org/2004/07/RoleServiceApp.Models")]
    [System.SerializableAttribute()]
    public partial class Designation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeptRoleIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeptUserLevelIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DesgNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DesignationIdField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeptRoleId {
            get {
                return this.DeptRoleIdField;
            }
            set {
                if ((object.ReferenceEquals(this.DeptRoleIdField, value) != true)) {
                    this.DeptRoleIdField = value;
                    this.RaisePropertyChanged("DeptRoleId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeptUserLevelId {
            get {
                return this.DeptUserLevelIdField;
            }
            set {
                if ((object.ReferenceEquals(this.DeptUserLevelIdField, value) != true)) {
                    this.DeptUserLevelIdField = value;
                    this.RaisePropertyChanged("DeptUserLevelId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DesgName {
            get {
                return this.DesgNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DesgNameField, value) != true)) {
                    this.DesgNameField = value;
                    this.RaisePropertyChanged("DesgName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DesignationId {
            get {
                return this.DesignationIdField;
            }
            set {
                if ((this.DesignationIdField.Equals(value) != true)) {
                    this.DesignationIdField = value;
                    this.RaisePropertyChanged("DesignationId");
                }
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Role", Namespace="http://schemas.datacontract.org/2004/07/RoleServiceApp.Models")]
    public partial class Role {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RoleId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleName { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="getDispersal", Namespace="http://schemas.datacontract.org/2004/07/RoleServiceApp.Models")]
    public partial class getDispersal {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DcCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DcName { get; set; }
    }
}

namespace RoleServiceApp.RoleServiceReference2 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RoleServiceReference2.IRoleService")]
    public interface IRoleService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/GetRoles", ReplyAction="http://tempuri.org/IRoleService/GetRolesResponse")]
        Role[] GetRoles();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/GetRoles", ReplyAction="http://tempuri.org/IRoleService/GetRolesResponse")]
        System.Threading.Tasks.Task<Role[]> GetRolesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/GetDesignationMaster", ReplyAction="http://tempuri.org/IRoleService/GetDesignationMasterResponse")]
        Designation[] GetDesignationMaster();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/GetDesignationMaster", ReplyAction="http://tempuri.org/IRoleService/GetDesignationMasterResponse")]
        System.Threading.Tasks.Task<Designation[]> GetDesignationMasterAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/GetDispersalCentreMaster", ReplyAction="http://tempuri.org/IRoleService/GetDispersalCentreMasterResponse")]
        getDispersal[] GetDispersalCentreMaster(int stateCode, string recordType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/GetDispersalCentreMaster", ReplyAction="http://tempuri.org/IRoleService/GetDispersalCentreMasterResponse")]
        System.Threading.Tasks.Task<getDispersal[]> GetDispersalCentreMasterAsync(int stateCode, string recordType);
    }
}
