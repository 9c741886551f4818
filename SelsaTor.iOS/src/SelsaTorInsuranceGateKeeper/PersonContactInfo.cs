namespace SelsaTor.iOS.SelsaTorInsuranceGateKeeper {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PersonContactInfo {
        
        public int ID;
        
        public string Name;
        
        public string Email;
        
        public string Phone;
        
        public string Address;
        
        public string Zipcode;
        
        public string City;
    }
}
